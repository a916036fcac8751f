/*
 * Wraps one DataRow of the RelProcedureTypeofVaccine table as an entity that links a procedure to
 * a vaccine type. Typed properties read and write the row's columns. The constructor fills
 * defaults into newly created rows and registers the two relations. Navigation properties turn the
 * ProcedureUid and TypeofVaccineUid keys into related objects. GetProperty, SetProperty and
 * IsDBNullValue map property names as strings onto the same columns. All of these share the row
 * and the context's EntityObjectLock, which is keyed by this table's name; reads of key columns go
 * through its read lock and the null-clearing writes go through its write lock.
 */
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// There are no comments for RelProcedureTypeofVaccineBase in the schema.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelProcedureTypeofVaccineBase : Neo.Framework.EntityObject<cyviRix.Prm.BusinessObject.RelProcedureTypeofVaccine>
    {
        /// <summary>
        /// Receives an existing or newly created row together with its owning context; the row must
        /// already have the columns that RelProcedureTypeofVaccineMap.WriteBasicSchema defines.
        /// </summary>
        public RelProcedureTypeofVaccineBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Defaults are applied only to created rows, and only to columns that are still
            // DBNull, so a key supplied by the factory's CreateObject is kept.
            if (IsCreated)
            {
                // The checks and writes run under the table's write lock, so other users of the
                // same lock never see a half-defaulted row.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
                {
                    if (Row["RelProcedureTypeofVaccineUid"] ==System.DBNull.Value)
                    {
                        // Supplies a fresh key when none was given, matching the
                        // NewGuidPkInitializer the map hands out.
                        Row["RelProcedureTypeofVaccineUid"] = System.Guid.NewGuid();
                    }
                    if (Row["UserDefined"] ==System.DBNull.Value)
                    {
                        // A new row defaults to UserDefined = 1.
                        Row["UserDefined"] = ((short)(1));
                    }
                    if (Row["LastModifiedDate"] ==System.DBNull.Value)
                    {
                        // The stamp is stored in UTC; the LastModifiedDate getter converts it to
                        // local time on the way out.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
            // The relation names must match the keys built in
            // RelProcedureTypeofVaccineMap.GetRelationInfos, or the lookup finds nothing for them.
            AddRelation("Procedure", base.EntityMap.GetRelationInfo("Procedure"));
            AddRelation("TypeofVaccine", base.EntityMap.GetRelationInfo("TypeofVaccine"));
        }
        
        /// <summary>
        /// There are no comments for Property RelProcedureTypeofVaccineUidDataColumn in the schema.
        /// </summary>
        public virtual System.Guid RelProcedureTypeofVaccineUid
        {
            get
            {
                return GetRowValue<System.Guid>(@"RelProcedureTypeofVaccineUid", false);
            }
            set
            {
                SetRowValue<System.Guid>(@"RelProcedureTypeofVaccineUid", value, true);
            }
        }
        
        /// <summary>
        /// There are no comments for Property ProcedureUidDataColumn in the schema.
        /// </summary>
        public virtual System.Guid ProcedureUid
        {
            get
            {
                return GetRowValue<System.Guid>(@"ProcedureUid", false);
            }
            set
            {
                SetRowValue<System.Guid>(@"ProcedureUid", value, true);
            }
        }
        
        /// <summary>
        /// There are no comments for Property TypeofVaccineUidDataColumn in the schema.
        /// </summary>
        public virtual System.Guid TypeofVaccineUid
        {
            get
            {
                return GetRowValue<System.Guid>(@"TypeofVaccineUid", false);
            }
            set
            {
                SetRowValue<System.Guid>(@"TypeofVaccineUid", value, true);
            }
        }
        
        /// <summary>
        /// There are no comments for Property UserDefinedDataColumn in the schema.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>(@"UserDefined", true);
            }
            set
            {
                SetRowValue<short>(@"UserDefined", value, true);
            }
        }
        
        /// <summary>
        /// There are no comments for Property LastModifiedByUidDataColumn in the schema.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>(@"LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>(@"LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// There are no comments for Property LastModifiedDateDataColumn in the schema.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The column holds UTC. DateTime.MinValue is passed through unconverted, so the
                // "no value" sentinel is not shifted by the local offset. Example: a stored 14:00
                // UTC reads back as 16:00 on a machine at UTC+2.
                System.DateTime value = GetRowValue<System.DateTime>(@"LastModifiedDate", true);
                if ((value == System.DateTime.MinValue))
                {
                    return value;
                }
                else
                {
                    return value.ToLocalTime();
                }
            }
            set
            {
                // For a DateTime argument this conversion returns the same value; it only keeps
                // the input typed through Convert.
                System.DateTime value_utc = ((System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime))));
                // Local time is converted back to UTC before it is stored, which reverses the
                // getter. Per .NET rules, a Kind of Unspecified is treated as local and a Kind of
                // Utc is left unchanged. Example: 16:00 local at UTC+2 is stored as 14:00, and
                // MinValue is stored as is.
                SetRowValue<System.DateTime>(@"LastModifiedDate", ((value_utc == System.DateTime.MinValue) ? value_utc : value_utc.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// There are no comments for Procedure in the schema.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListProcedure Procedure
        {
            get
            {
                // Only the raw key read is locked; the related object is resolved after the lock
                // is released. A DBNull key yields null instead of a lookup.
                object row = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.emap.TableName, () => Row["ProcedureUid"]);
                if ((row != System.DBNull.Value))
                {
                    // Resolves the key against the ListProcedure entity type named by its string;
                    // the result is cast, so the lookup must return a ListProcedure.
                    return ((cyviRix.Prm.BusinessObject.ListProcedure)(GetRelatedObject("ListProcedure", row)));
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Links the two objects through the ProcedureUid column, which exists on both this
                // row and the procedure.
                SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }
        
        /// <summary>
        /// There are no comments for Procedure in the schema.
        /// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListProcedure ProcedurePreferred
        {
            get
            {
                // Unlike Procedure, the whole lookup, including GetObjectFromTable with
                // LoadRules.Preferred, runs inside the read lock. A DBNull key still returns null.
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.emap.TableName, () => 
                {
                    object columnValue = Row["ProcedureUid"];
                    if ((columnValue != System.DBNull.Value))
                    {
                        return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListProcedure>(columnValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    else
                    {
                        return null;
                    }
                });
            }
            set
            {
                SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
            }
        }
        
        /// <summary>
        /// There are no comments for TypeofVaccine in the schema.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.ListTypeofVaccine TypeofVaccine
        {
            get
            {
                // Follows the same steps as Procedure, but for TypeofVaccineUid and the
                // ListTypeofVaccine type.
                object row = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.emap.TableName, () => Row["TypeofVaccineUid"]);
                if ((row != System.DBNull.Value))
                {
                    return ((cyviRix.Prm.BusinessObject.ListTypeofVaccine)(GetRelatedObject("ListTypeofVaccine", row)));
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid");
            }
        }
        
        /// <summary>
        /// There are no comments for TypeofVaccine in the schema.
        /// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListTypeofVaccine TypeofVaccinePreferred
        {
            get
            {
                // This is the Preferred-load counterpart of TypeofVaccine, and it also keeps the
                // lookup inside the read lock.
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.emap.TableName, () => 
                {
                    object columnValue = Row["TypeofVaccineUid"];
                    if ((columnValue != System.DBNull.Value))
                    {
                        return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListTypeofVaccine>(columnValue, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    else
                    {
                        return null;
                    }
                });
            }
            set
            {
                SetRelatedObject(value, "TypeofVaccineUid", "TypeofVaccineUid");
            }
        }
        
        /// <summary>
        /// Answers for the six mapped columns only; any other name, including the relation names,
        /// returns false instead of throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, this.emap.TableName, () => 
            {
                if ((propName == "RelProcedureTypeofVaccineUid"))
                {
                    return (Row["RelProcedureTypeofVaccineUid"] ==System.DBNull.Value);
                }
                if ((propName == "ProcedureUid"))
                {
                    return (Row["ProcedureUid"] ==System.DBNull.Value);
                }
                if ((propName == "TypeofVaccineUid"))
                {
                    return (Row["TypeofVaccineUid"] ==System.DBNull.Value);
                }
                if ((propName == "UserDefined"))
                {
                    return (Row["UserDefined"] ==System.DBNull.Value);
                }
                if ((propName == "LastModifiedByUid"))
                {
                    return (Row["LastModifiedByUid"] ==System.DBNull.Value);
                }
                if ((propName == "LastModifiedDate"))
                {
                    return (Row["LastModifiedDate"] ==System.DBNull.Value);
                }
                return false;
            });
        }
        
        /// <summary>
        /// Only the key, both foreign keys and UserDefined are checked, so a row whose two
        /// LastModified columns are DBNull still counts as complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if ((Row["RelProcedureTypeofVaccineUid"] ==System.DBNull.Value))
                {
                    return false;
                }
                if ((Row["ProcedureUid"] ==System.DBNull.Value))
                {
                    return false;
                }
                if ((Row["TypeofVaccineUid"] ==System.DBNull.Value))
                {
                    return false;
                }
                if ((Row["UserDefined"] ==System.DBNull.Value))
                {
                    return false;
                }
                return true;
            }
        }
        
        /// <summary>
        /// A name matches only by exact, case-sensitive equality. UserDefined and LastModifiedDate
        /// report DBNull as null rather than going through their typed getters. The Guid columns
        /// return whatever their getters yield. "Procedure" and "TypeofVaccine" return the related
        /// objects, and any other name falls through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if ((propName == "RelProcedureTypeofVaccineUid"))
            {
                return RelProcedureTypeofVaccineUid;
            }
            if ((propName == "ProcedureUid"))
            {
                return ProcedureUid;
            }
            if ((propName == "TypeofVaccineUid"))
            {
                return TypeofVaccineUid;
            }
            if ((propName == "UserDefined"))
            {
                if ((Row["UserDefined"] ==System.DBNull.Value))
                {
                    return null;
                }
                return UserDefined;
            }
            if ((propName == "LastModifiedByUid"))
            {
                return LastModifiedByUid;
            }
            if ((propName == "LastModifiedDate"))
            {
                if ((Row["LastModifiedDate"] ==System.DBNull.Value))
                {
                    return null;
                }
                return LastModifiedDate;
            }
            if ((propName == "Procedure"))
            {
                return Procedure;
            }
            if ((propName == "TypeofVaccine"))
            {
                return TypeofVaccine;
            }
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// Values pass through Convert.ChangeType. For example, the string "5" becomes short 5 for
        /// UserDefined, while 40000 throws an OverflowException. For the Guid columns, null becomes
        /// Guid.Empty, so null never clears them to DBNull.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            if ((propName == "RelProcedureTypeofVaccineUid"))
            {
                this.RelProcedureTypeofVaccineUid = ((System.Guid)(System.Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "ProcedureUid"))
            {
                this.ProcedureUid = ((System.Guid)(System.Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "TypeofVaccineUid"))
            {
                this.TypeofVaccineUid = ((System.Guid)(System.Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "UserDefined"))
            {
                if ((value == null))
                {
                    // For UserDefined, null clears the column directly under the write lock, which
                    // bypasses the typed setter.
                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.emap.TableName, () => Row["UserDefined"] =System.DBNull.Value);
                }
                else
                {
                    UserDefined = ((short)(System.Convert.ChangeType(value, typeof(short))));
                }
                return;
            }
            if ((propName == "LastModifiedByUid"))
            {
                this.LastModifiedByUid = ((System.Guid)(System.Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid))));
                return;
            }
            if ((propName == "LastModifiedDate"))
            {
                if ((value == null))
                {
                    // For LastModifiedDate, null likewise stores DBNull; a non-null value goes
                    // through the setter below, which converts it to UTC.
                    Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, this.emap.TableName, () => Row["LastModifiedDate"] =System.DBNull.Value);
                }
                else
                {
                    LastModifiedDate = (System.DateTime)(System.Convert.ChangeType(value, typeof(System.DateTime)));
                }
                return;
            }
            base.SetProperty(propName, value);
        }
    }
}
