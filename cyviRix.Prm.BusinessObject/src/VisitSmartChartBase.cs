/*
 * Wraps one DataRow of VisitSmartChart as a typed entity. Typed properties read and write columns
 * through GetRowValue and SetRowValue, while GetProperty, SetProperty and IsDBNullValue dispatch
 * on column names to those properties or to the raw row. A new row gets LastModifiedDate and
 * Status defaults under a write lock keyed by the table name, and the constructor then registers
 * the SmartChartAction and Visit relations that the relation properties later resolve by name.
 * Dates are kept in UTC in the row and converted to local time at the property boundary.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core.Util;
    using Neo.Core;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;


    /// <summary>
    /// Row-backed base for VisitSmartChart; row access goes through the context's per-table lock so
    /// other threads do not see half-written rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class VisitSmartChartBase : EntityObject<VisitSmartChart>
    {
        /// <summary>
        /// Stored as a short; Status setters convert through Int16 to match.
        /// </summary>
        public enum Statuss : short
        {
            New = 0,
            Generated = 1
        }

        /// <summary>
        /// Built once in the constructor and handed out unchanged by the
        /// SmartChartActionVisitSmartChart property, so every caller shares the same relation
        /// object.
        /// </summary>
        private readonly SmartChartActionRelation _SmartChartActionVisitSmartChart;

        public VisitSmartChartBase(DataRow aRow, ObjectContext aContext)
        : base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows, not for rows loaded from the store,
            // and only where the value is still DBNull.
            if (this.IsCreated)
            {
                // The lock is keyed by emap.TableName, so this write serializes with every other
                // locked access to the same table, not just to this row.
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // Writes the raw row directly, so the property setter's ToUniversalTime
                        // step is skipped; UtcNow is already UTC, which keeps the stored value
                        // consistent with values written through the property.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }

                    if (Row["Status"] == DBNull.Value)
                    {
                        // The default status is New, 0.
                        Row["Status"] = (int)VisitSmartChart.Statuss.New;
                    }
                });
            }
            // Deletes cascade to the related SmartChartAction rows; updates are not propagated.
            _SmartChartActionVisitSmartChart = new SmartChartActionRelation(this, "SmartChartActionVisitSmartChart", Rule.None, Rule.Cascade);
            // The relation names passed here are the same strings later given to GetRelatedObject
            // and GetRelationInfo, so renaming one side alone breaks the lookup.
            AddRelation("SmartChartActionVisitSmartChart", base.EntityMap.GetRelationInfo("SmartChartActionVisitSmartChart"), _SmartChartActionVisitSmartChart);
            // Visit is registered without a relation object of its own; the Visit and
            // VisitPreferred properties resolve it on demand from VisitUid.
            AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"));

        }


        public virtual System.Guid VisitSmartChartUid
        {
            get { return GetRowValue<System.Guid>("VisitSmartChartUid", false); }
            set { SetRowValue("VisitSmartChartUid", value, true); }
        }


        public virtual System.Guid VisitUid
        {
            get { return GetRowValue<System.Guid>("VisitUid", false); }
            set { SetRowValue("VisitUid", value, true); }
        }


        public virtual System.String Chat
        {
            get { return GetRowValue<System.String>("Chat", false); }
            set { SetRowValue("Chat", value, false); }
        }


        /// <summary>
        /// Stored in UTC and shown in local time; MinValue passes through unchanged both ways,
        /// since converting it could shift it out of range.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                var d = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // The row value is treated as UTC. For example, a stored 10:00 reads back as 12:00
                // on a machine two hours ahead of UTC.
                return d == DateTime.MinValue ? d : d.ToLocalTime();
            }
            set
            {
                // A value with Kind Local or Unspecified is shifted to UTC; in a zone two hours
                // ahead, 12:00 becomes 10:00. A value already marked Utc is stored unchanged.
                var v = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue("LastModifiedDate", (v == DateTime.MinValue ? v : v.ToUniversalTime()), true);
            }
        }


        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue("LastModifiedByUid", value, false); }
        }


        public virtual VisitSmartChart.Statuss Status
        {
            get { return GetRowValue<VisitSmartChart.Statuss>("Status", true); }
            set { SetRowValue("Status", value, true); }
        }


        /// <summary>
        /// Reads the key under the lock, then resolves the Visit outside it; a DBNull key yields
        /// null.
        /// </summary>
        public virtual Visit Visit
        {
            get
            {
                object val = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // The lambda returns the raw column object, so the read lock is held only for
                    // this one read.
                    return Row["VisitUid"];
                });
                if ((val != DBNull.Value))
                {
                    // The relation name "Visit" must match the name registered in the constructor.
                    return ((Visit)(GetRelatedObject("Visit", val)));
                }
                return null;
            }
            set
            {
                // Both arguments name VisitUid: the column on this row and the key column on Visit
                // that it is matched against.
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }

        /// <summary>
        /// Unlike Visit, this resolves inside the lock and uses LoadRules.Preferred when
        /// loading.
        /// </summary>
        public virtual Visit VisitPreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object val = Row["VisitUid"];
                    if ((val != DBNull.Value))
                    {
                        // Unlike Visit, this does not go through the relation registered in the
                        // constructor and instead asks the context directly for the Visit with
                        // this key.
                        return Context.GetObjectFromTable<Visit>(val, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "VisitUid", "VisitUid");
            }
        }

        public SmartChartActionRelation SmartChartActionVisitSmartChart
        {
            get
            {
                return _SmartChartActionVisitSmartChart;
            }
        }

        public override bool IsDBNullValue(string propName)
        {
            // All cases read under one read lock. An unknown name returns false here instead of
            // falling through to the base class, so only these six columns can ever report DBNull.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {

                    case "VisitSmartChartUid":
                        return Row["VisitSmartChartUid"] == DBNull.Value;


                    case "VisitUid":
                        return Row["VisitUid"] == DBNull.Value;


                    case "Chat":
                        return Row["Chat"] == DBNull.Value;


                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;


                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;


                    case "Status":
                        return Row["Status"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// Only the key, the visit link and the status are required; Chat and the modification
        /// fields may be empty.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return ((Row["VisitSmartChartUid"] != DBNull.Value) && (Row["VisitUid"] != DBNull.Value) && (Row["Status"] != DBNull.Value));
            }
        }

        /// <summary>
        /// Nullable columns return null on DBNull instead of going through the typed getter.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {

                case "VisitSmartChartUid":
                    // The key and VisitUid columns have no DBNull check and always go through the
                    // typed getter.
                    return VisitSmartChartUid;


                case "VisitUid":
                    return VisitUid;


                case "Chat":
                    if ((Row["Chat"] == DBNull.Value))
                    {
                        return null;
                    }
                    return Chat;


                case "LastModifiedDate":
                    if ((Row["LastModifiedDate"] == DBNull.Value))
                    {
                        return null;
                    }
                    return LastModifiedDate;


                case "LastModifiedByUid":
                    // Unlike Chat, LastModifiedDate and Status, this nullable column has no DBNull
                    // check and goes straight to the typed getter.
                    return LastModifiedByUid;


                case "Status":
                    if ((Row["Status"] == DBNull.Value))
                    {
                        return null;
                    }
                    return Status;
                case "Visit":
                    // Returns the related Visit object, or null when VisitUid is DBNull; it does
                    // not return the key.
                    return Visit;
                default:
                    // Names not handled above, including SmartChartActionVisitSmartChart, are left
                    // to the base class.
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {

                case "VisitSmartChartUid":
                    // Null becomes Guid.Empty rather than DBNull for the Guid columns.
                    VisitSmartChartUid = ((Guid)(Convert.ChangeType((value ?? Guid.Empty), typeof(Guid))));
                    break;


                case "VisitUid":
                    VisitUid = ((Guid)(Convert.ChangeType((value ?? Guid.Empty), typeof(Guid))));
                    break;


                case "Chat":
                    if ((value == null))
                    {
                        // A null value writes DBNull straight to the row under the write lock,
                        // bypassing the typed setter. The assignment's value is only returned so
                        // the lambda has a result.
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                        {
                            return Row["Chat"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        Chat = ((String)(Convert.ChangeType(value, typeof(String))));
                    }
                    break;


                case "LastModifiedDate":
                    if ((value == null))
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                        {
                            return Row["LastModifiedDate"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        // After conversion the value goes through the property setter, so it is
                        // shifted to UTC there unless it is MinValue.
                        LastModifiedDate = (DateTime)(Convert.ChangeType(value, typeof(DateTime)));
                    }
                    break;


                case "LastModifiedByUid":
                    // A null here stores Guid.Empty, not DBNull, even though the column is not
                    // checked for DBNull in GetProperty either.
                    LastModifiedByUid = ((Guid)(Convert.ChangeType((value ?? Guid.Empty), typeof(Guid))));
                    break;


                case "Status":
                    if ((value == null))
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                        {
                            return Row["Status"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        // Converted to Int16 first, so any numeric or string input must fit the
                        // short range or it throws.
                        Status = ((VisitSmartChart.Statuss)(Convert.ChangeType(value, typeof(Int16))));
                    }
                    break;
                default:
                    // Unknown names are passed to the base class, matching GetProperty.
                    base.SetProperty(propName, value);
                    break;
            }
        }

    }
}
