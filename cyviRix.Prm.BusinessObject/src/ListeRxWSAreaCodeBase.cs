/*
 * Wraps one row of the ListeRxWSAreaCode table as an entity object, exposing its four columns as
 * typed properties and one relation to ReleRxWSPharmacyAreaCode rows. The typed properties read
 * and write through GetRowValue and SetRowValue. The name-based GetProperty and SetProperty route
 * through those same properties, except that they turn null into DBNull or Guid.Empty. For a newly
 * created row, the constructor first fills the key and the modification date under the context's
 * table write lock, and then builds and registers the relation. LastModifiedDate is stored in UTC
 * and read back in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using System.Diagnostics.CodeAnalysis;



    [ExcludeFromCodeCoverage]
    public class ListeRxWSAreaCodeBase : EntityObject<ListeRxWSAreaCode>
    {

        /// <summary>
        /// Built once in the constructor and registered with AddRelation; the
        /// ReleRxWSPharmacyAreaCodeeRxWSAreaCode property returns this same instance.
        /// </summary>
        private readonly ReleRxWSPharmacyAreaCodeRelation _ReleRxWSPharmacyAreaCodeeRxWSAreaCode;

        public ListeRxWSAreaCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only rows created in this context get defaults; rows loaded from storage keep
            // whatever they hold, including DBNull.
            if (IsCreated)
            {
                // The lock is keyed by table name, so this default-filling is serialised with the
                // other writes in this class that use the same table lock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
                {
                    // A key the caller already put in the row is kept; a new Guid is generated
                    // only when the cell is DBNull.
                    if (Row["eRxWSAreaCodeUid"] == (DBNull.Value))
                    {
                        Row["eRxWSAreaCodeUid"] = Guid.NewGuid();
                    }
                    if (Row["LastModifiedDate"] == (DBNull.Value))
                    {
                        // UTC is stored here, which matches the LastModifiedDate setter's
                        // conversion to universal time, and the getter later shifts it to local
                        // time.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            this._ReleRxWSPharmacyAreaCodeeRxWSAreaCode = new ReleRxWSPharmacyAreaCodeRelation(this, "ReleRxWSPharmacyAreaCodeeRxWSAreaCode", Rule.None, Rule.None);
            // The relation name must match the key used by the entity map's relation infos,
            // because EntityMap.GetRelationInfo looks the info up by this exact string.
            AddRelation("ReleRxWSPharmacyAreaCodeeRxWSAreaCode", EntityMap.GetRelationInfo("ReleRxWSPharmacyAreaCodeeRxWSAreaCode"), this._ReleRxWSPharmacyAreaCodeeRxWSAreaCode);
        }

        public virtual Guid eRxWSAreaCodeUid
        {
            get
            {
                return this.GetRowValue<Guid>("eRxWSAreaCodeUid", false);
            }
            set 
            { 
                this.SetRowValue<Guid>("eRxWSAreaCodeUid", value, true); 
            }
        }

        public virtual String Code
        {
            get
            {
                return this.GetRowValue<String>("Code", true);
            }
            set 
            { 
                this.SetRowValue<String>("Code", value, true); 
            }
        }

        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime ret = (DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);

                // MinValue is returned unconverted so that an unset date stays equal to
                // DateTime.MinValue; at UTC+2, for example, ToLocalTime would otherwise move it
                // two hours later.
                if (ret != DateTime.MinValue)
                {
                    return (ret.ToLocalTime());
                }
                else
                {
                    return ret;
                }
            }
            set 
            {
                DateTime DTValue = (DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
                // Stored as UTC unless the value is MinValue. For example, 14:00 local time at
                // UTC+2 is stored as 12:00, and a value whose Kind is Unspecified is treated as
                // local by ToUniversalTime.
                this.SetRowValue<System.DateTime>("LastModifiedDate", (DTValue == DateTime.MinValue) ? DTValue : DTValue.ToUniversalTime(), true);
            }
        }

        public virtual Guid LastModifiedByUid
        {
            get
            {
                return this.GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set 
            { 
                this.SetRowValue<Guid>("LastModifiedByUid", value, false); 
            }
        }

        public ReleRxWSPharmacyAreaCodeRelation ReleRxWSPharmacyAreaCodeeRxWSAreaCode
        {
            get
            {
                return this._ReleRxWSPharmacyAreaCodeeRxWSAreaCode;
            }
        }



        /// <summary>
        /// Runs under the table read lock and answers only for the four mapped column names. Any
        /// other name returns false rather than going to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
                if ((string.Equals(propName, "eRxWSAreaCodeUid")))
                {
                    return this.Row["eRxWSAreaCodeUid"] == (DBNull.Value);
                }
                if ((string.Equals(propName, "Code")))
                {
                    return this.Row["Code"] == (DBNull.Value);
                }
                if ((string.Equals(propName, "LastModifiedDate")))
                {
                    return this.Row["LastModifiedDate"] == (DBNull.Value);
                }
                if ((string.Equals(propName, "LastModifiedByUid")))
                {
                    return this.Row["LastModifiedByUid"] == (DBNull.Value);
                }
                return false;
            });
        }

        public override bool IsComplete
        {
            get
            {
                // Only the key and Code decide completeness; LastModifiedDate and
                // LastModifiedByUid do not affect the result.
                return (this.Row["eRxWSAreaCodeUid"] != (DBNull.Value) && !(this.Row["Code"] == (DBNull.Value)));
            }
        }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "eRxWSAreaCodeUid":
                    {
                        return eRxWSAreaCodeUid;
                    }
                case "Code":
                    {
                        // A DBNull Code is reported as null here, so callers of the name-based API
                        // see null rather than whatever the typed getter would return.
                        if (this.Row["Code"] == (DBNull.Value))
                        {
                            return null;
                        }
                        return Code;
                    }
                case "LastModifiedDate":
                    {
                        if (this.Row["LastModifiedDate"] == (DBNull.Value))
                        {
                            return null;
                        }
                        return LastModifiedDate;
                    }
                case "LastModifiedByUid":
                    {
                        return LastModifiedByUid;
                    }
                default:
                    {
                        return base.GetProperty(propName);
                    }
            }
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "eRxWSAreaCodeUid":
                    {
                        // Null becomes Guid.Empty rather than DBNull. A Guid value passes through
                        // Convert.ChangeType unchanged, but a string such as a Guid's text throws
                        // InvalidCastException.
                        eRxWSAreaCodeUid = (Guid)System.Convert.ChangeType((value != null) ? value : Guid.Empty, typeof(System.Guid));
                        break;
                    }
                case "Code":
                    {
                        if (value == null)
                        {
                            // Null bypasses the typed setter and writes DBNull straight into the
                            // row; the generic lock overload is used because the delegate returns
                            // the assigned value.
                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                            {
                                return Row["Code"] = DBNull.Value;
                            });
                        }
                        else
                        {
                            Code = (String)System.Convert.ChangeType(value, typeof(System.String));
                        }
                        break;
                    }
                case "LastModifiedDate":
                    {
                        if (value == null)
                        {
                            this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, delegate()
                            {
                                return Row["LastModifiedDate"] = DBNull.Value;
                            });
                        }
                        else
                        {
                            LastModifiedDate = ((DateTime)System.Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
                        }
                        break;
                    }
                case "LastModifiedByUid":
                    {
                        LastModifiedByUid = (Guid)System.Convert.ChangeType((value != null) ? value : Guid.Empty, typeof(System.Guid));
                        break;
                    }
                default:
                    {
                        // Names that are not mapped columns here, such as relation names, are left
                        // to the base entity class.
                        base.SetProperty(propName, value);
                        break;
                    }
            }
        }
    }
}
