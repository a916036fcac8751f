/*
 * Wraps one DataRow as a typed entity for a visit superbill generation record. The constructor
 * fills a new row's key, status and timestamp, and the typed properties read and write columns
 * through GetRowValue and SetRowValue. LastModifiedDate is stored in UTC and shown in local time.
 * GetProperty and SetProperty map column-name strings to those properties, turning DBNull into
 * null for the nullable columns and null back into DBNull. Unknown names fall through to the base
 * class. IsDBNullValue and IsComplete inspect the raw row cells directly.
 */
using System;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Reviewed. Suppression is OK here.")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelVisitSuperbillGenerationBase : EntityObject<RelVisitSuperbillGeneration>
    {
        public RelVisitSuperbillGenerationBase(global::System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults apply only to newly created objects, and only to cells that are still
            // DBNull, so a value the caller already placed in the row is kept.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (this.Row["VisitSuperbillGenerationUid"] == System.DBNull.Value)
                    {
                        // A fresh Guid becomes the record's key, so a new object always has a
                        // non-null key and meets that part of IsComplete.
                        this.Row["VisitSuperbillGenerationUid"] = System.Guid.NewGuid();
                    }

                    if (this.Row["GenerationStatus"] == System.DBNull.Value)
                    {
                        // 0 is GenerationStatuss.Success, so a new record defaults to Success, not
                        // InProgress.
                        this.Row["GenerationStatus"] = 0;
                    }

                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // Stored as UtcNow directly, which matches the UTC form the
                        // LastModifiedDate setter writes.
                        this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                });
            }
        }

        /// <summary>
        /// Backed by short, which is why SetProperty converts incoming values to short before
        /// casting to this enum.
        /// </summary>
        public enum GenerationStatuss : short
        {
            Success = 0,
            FailedSingle = 1,
            FailedMultiple = 2,
            InProgress = 3
        }

        public virtual global::System.Guid VisitSuperbillGenerationUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("VisitSuperbillGenerationUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("VisitSuperbillGenerationUid", value, true);
            }
        }

        public virtual global::System.Guid VisitUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("VisitUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("VisitUid", value, true);
            }
        }

        public virtual global::System.String SuperbillStatusMap
        {
            get
            {
                return GetRowValue<global::System.String>("SuperbillStatusMap", false);
            }
            set
            {
                SetRowValue<global::System.String>("SuperbillStatusMap", value, false);
            }
        }

        public virtual RelVisitSuperbillGenerationBase.GenerationStatuss GenerationStatus
        {
            get
            {
                return GetRowValue<RelVisitSuperbillGenerationBase.GenerationStatuss>("GenerationStatus", true);
            }
            set
            {
                SetRowValue<RelVisitSuperbillGenerationBase.GenerationStatuss>("GenerationStatus", value, true);
            }
        }

        public virtual global::System.DateTime LastModifiedDate
        {
            get
            {
                var value = GetRowValue<global::System.DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned untouched as an empty value; any other stored
                // value is treated as UTC and shifted to local time, e.g. 12:00 stored, read in a
                // UTC+2 zone, gives 14:00.
                return ((value == global::System.DateTime.MinValue) ? value : value.ToLocalTime());
            }
            set
            {
                var newVal = (global::System.DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
                // The reverse of the getter: MinValue is written as is, and other values go
                // through ToUniversalTime, e.g. 14:00 local in UTC+2 is stored as 12:00; a value
                // whose Kind is already Utc is not shifted.
                SetRowValue<global::System.DateTime>("LastModifiedDate", ((newVal == global::System.DateTime.MinValue) ? newVal : newVal.ToUniversalTime()), true);
            }
        }

        public virtual global::System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<global::System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<global::System.Guid>("LastModifiedByUid", value, false);
            }
        }

        #region IEntityObject implementation

        /// <summary>
        /// Checks the raw cell inside the context's read-lock call for the table; a name that is
        /// not one of these columns returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "VisitSuperbillGenerationUid":
                        return this.Row["VisitSuperbillGenerationUid"] == System.DBNull.Value;
                    case "VisitUid":
                        return this.Row["VisitUid"] == System.DBNull.Value;
                    case "SuperbillStatusMap":
                        return this.Row["SuperbillStatusMap"] == System.DBNull.Value;
                    case "GenerationStatus":
                        return this.Row["GenerationStatus"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return this.Row["LastModifiedDate"] == System.DBNull.Value;
                    case "LastModifiedByUid":
                        return this.Row["LastModifiedByUid"] == System.DBNull.Value;
                    default:
                        return false;                }    });
        }

        /// <summary>
        /// Only the key, VisitUid and GenerationStatus must be non-null; SuperbillStatusMap and the
        /// two last-modified columns may stay DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get {
                return Row["VisitSuperbillGenerationUid"] != System.DBNull.Value
                    && Row["VisitUid"] != System.DBNull.Value
                    && Row["GenerationStatus"] != System.DBNull.Value
                ;
            }
        }

        #endregion IEntityObject implementation

        #region IEntityObject implementation

        /// <summary>
        /// Only the three nullable columns are checked for DBNull and yield null; the Guid columns
        /// always return whatever the typed getter produces.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "VisitSuperbillGenerationUid":
                    return this.VisitSuperbillGenerationUid;
                case "VisitUid":
                    return this.VisitUid;
                case "SuperbillStatusMap":
                    if (this.Row["SuperbillStatusMap"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return this.SuperbillStatusMap;
                case "GenerationStatus":
                    if (this.Row["GenerationStatus"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return this.GenerationStatus;
                case "LastModifiedDate":
                    if (this.Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        return null;
                    }
                    return this.LastModifiedDate;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                default:
                    return base.GetProperty(propName);
                }
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "VisitSuperbillGenerationUid":
                    // Null becomes Guid.Empty. Otherwise the value must already be a Guid, because
                    // Convert.ChangeType cannot turn a string or another type into Guid and throws
                    // InvalidCastException.
                    this.VisitSuperbillGenerationUid = (global::System.Guid)Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
                    return;
                case "VisitUid":
                    this.VisitUid = (global::System.Guid)Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
                    return;
                case "SuperbillStatusMap":
                    // Null writes DBNull straight into the cell inside the write-lock call,
                    // bypassing the property setter; any other value is converted to string and
                    // set through the property.
                    if(value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["SuperbillStatusMap"] = System.DBNull.Value; });
                    }
                    else
                    {
                        this.SuperbillStatusMap = (global::System.String)Convert.ChangeType(value, typeof(global::System.String));
                    }

                    return;
                case "GenerationStatus":
                    if(value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["GenerationStatus"] = System.DBNull.Value; });
                    }
                    else
                    {
                        // Converting to short first lets an int or a numeric string work, e.g. 2
                        // or "2" becomes FailedMultiple. A number outside the enum, such as 7, is
                        // cast without any check.
                        this.GenerationStatus = (RelVisitSuperbillGenerationBase.GenerationStatuss)Convert.ChangeType(value, typeof(short));
                    }

                    return;
                case "LastModifiedDate":
                    if(value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = System.DBNull.Value; });
                    }
                    else
                    {
                        // Non-null dates go through the LastModifiedDate setter, so they are
                        // stored in UTC; null clears the cell to DBNull.
                        this.LastModifiedDate = (global::System.DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
                    }

                    return;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (global::System.Guid)Convert.ChangeType(value ?? global::System.Guid.Empty, typeof(global::System.Guid));
                    return;
                default:
                    // Names not handled here, such as relation names, are passed to the base
                    // EntityObject implementation.
                    base.SetProperty(propName, value);
                    return;
            }
        }

        #endregion IEntityObject implementation
    }
}
