/*
 * Wraps one VisitPE DataRow as a typed entity object. Each property reads or writes a named
 * column, either through GetRowValue/SetRowValue or directly on base.Row. Association properties
 * turn the stored Guid foreign keys into related entity objects. State is shared in two places:
 * the row itself, and Context.EntityObjectLock keyed by emap.TableName, which wraps most direct
 * row access. The constructor runs first: it fills defaults on a newly created row and registers
 * the seven relations. GetProperty, SetProperty and IsDBNullValue give string-keyed access that
 * maps DBNull to and from C# null, while IsComplete reports whether the required columns hold
 * values.
 */
using Neo.Core;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity for VisitPE rows. The generic argument makes EntityObject work in terms of
    /// VisitPE, and the attribute keeps this class out of code-coverage results.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class VisitPEBase : EntityObject<VisitPE>
    {
        #region Constructor

        /// <summary>
        /// When this entity is marked for create, this constructor will initialize all
        /// member variables with either default values or foreign key values as needed.
		/// </summary>
        public VisitPEBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only when the row is marked as created; a row loaded from
            // storage keeps what it holds, DBNull included. Each default is written only when the
            // column is still DBNull, so values the caller put into aRow before construction
            // survive. Example: a new row whose IsDelete is already true keeps true, while an
            // empty CountAsBullet becomes true.
            if (this.IsCreated)
            {
                // The whole default pass runs inside one write lock on this table's key, so code
                // that reads under the same table lock sees either none or all of these defaults.
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    // The identity key is generated here rather than left for storage, so a new
                    // entity has a usable VisitPEUid, and IsComplete's first check passes, as soon
                    // as it is constructed.
                    if (base.Row["VisitPEUid"] == System.DBNull.Value) base.Row["VisitPEUid"] = System.Guid.NewGuid();
                    if (base.Row["IsPEParentSystemBilateral"] == System.DBNull.Value) base.Row["IsPEParentSystemBilateral"] = false;
                    if (base.Row["IsPESystemBilateral"] == System.DBNull.Value) base.Row["IsPESystemBilateral"] = false;
                    if (base.Row["IsPESymptomBilateral"] == System.DBNull.Value) base.Row["IsPESymptomBilateral"] = false;
                    // Zero is the default for both the colour id and BilateralityValue; for the
                    // latter, 0 is BilateralityValues.NotDefined.
                    if (base.Row["PESystemColorID"] == System.DBNull.Value) base.Row["PESystemColorID"] = 0;
                    if (base.Row["NormalFlag"] == System.DBNull.Value) base.Row["NormalFlag"] = false;
                    if (base.Row["BilateralityValue"] == System.DBNull.Value) base.Row["BilateralityValue"] = 0;
                    // CountAsBullet is the only boolean defaulted to true in this block; the other
                    // seven flags start false.
                    if (base.Row["CountAsBullet"] == System.DBNull.Value) base.Row["CountAsBullet"] = true;
                    if (base.Row["LifeLong"] == System.DBNull.Value) base.Row["LifeLong"] = false;
                    if (base.Row["IsDelete"] == System.DBNull.Value) base.Row["IsDelete"] = false;
                    if (base.Row["IsAddendum"] == System.DBNull.Value) base.Row["IsAddendum"] = false;
                    // The timestamp is stored as UTC. The LastModifiedDate property converts to
                    // local time on read and back to UTC on write, so writing UtcNow directly
                    // keeps new rows in the same form as values set through that property.
                    if (base.Row["LastModifiedDate"] == System.DBNull.Value) base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                });
			}

			// Relations are registered on every construction, created or loaded, and outside the
			// lock, one per association property below. FollowupFlag, the four display orders, the
			// five name columns, Notes, AddendumNotes and LastModifiedByUid get no default here
			// and stay DBNull on a new row until set.
			AddRelation("PEDescription", EntityMap.GetRelationInfo("PEDescription"));
			AddRelation("PEParentSystem", EntityMap.GetRelationInfo("PEParentSystem"));
			AddRelation("PESymptom", EntityMap.GetRelationInfo("PESymptom"));
			AddRelation("PESystem", EntityMap.GetRelationInfo("PESystem"));
			AddRelation("PETemplate", EntityMap.GetRelationInfo("PETemplate"));
			AddRelation("RelEMKeyComponentBullet", EntityMap.GetRelationInfo("RelEMKeyComponentBullet"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
        }
        #endregion

        #region Public Properties

		/// <summary>
		/// Primary key of the entry; the constructor fills it for created rows, and IsComplete
		/// requires it.
		/// </summary>
		public virtual System.Guid VisitPEUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitPEUid");
			}

			set
			{
				SetRowValue<System.Guid>("VisitPEUid", value);
			}
		}

		/// <summary>
		/// Foreign key to the owning visit. The Visit and VisitPreferred properties resolve this
		/// column, and IsComplete requires it.
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get
			{
				return GetRowValue<System.Guid>("VisitUid");
			}

			set
			{
				SetRowValue<System.Guid>("VisitUid", value);
			}
		}

		/// <summary>
		/// This and the next four Guid columns are foreign keys for the template, parent system,
		/// system, symptom and description. Each is resolved by its own pair of association
		/// properties, and IsComplete requires all five.
		/// </summary>
		public virtual System.Guid PETemplateUid
		{
			get
			{
				return GetRowValue<System.Guid>("PETemplateUid");
			}

			set
			{
				SetRowValue<System.Guid>("PETemplateUid", value);
			}
		}

		public virtual System.Guid PEParentSystemUid
		{
			get
			{
				return GetRowValue<System.Guid>("PEParentSystemUid");
			}

			set
			{
				SetRowValue<System.Guid>("PEParentSystemUid", value);
			}
		}

		public virtual System.Guid PESystemUid
		{
			get
			{
				return GetRowValue<System.Guid>("PESystemUid");
			}

			set
			{
				SetRowValue<System.Guid>("PESystemUid", value);
			}
		}

		public virtual System.Guid PESymptomUid
		{
			get
			{
				return GetRowValue<System.Guid>("PESymptomUid");
			}

			set
			{
				SetRowValue<System.Guid>("PESymptomUid", value);
			}
		}

		public virtual System.Guid PEDescriptionUid
		{
			get
			{
				return GetRowValue<System.Guid>("PEDescriptionUid");
			}

			set
			{
				SetRowValue<System.Guid>("PEDescriptionUid", value);
			}
		}

		/// <summary>
		/// This is the only foreign key IsComplete does not check, so an entry can be complete
		/// without it. The RelEMKeyComponentBullet getter then returns null while the column is
		/// DBNull.
		/// </summary>
		public virtual System.Guid RelEMKeyComponentBulletUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelEMKeyComponentBulletUid");
			}

			set
			{
				SetRowValue<System.Guid>("RelEMKeyComponentBulletUid", value, false);
			}
		}

		/// <summary>
		/// The five name columns have no constructor default. GetProperty returns null for them
		/// while they are DBNull, and SetProperty writes DBNull when given null.
		/// </summary>
		public virtual System.String PETemplateName
		{
			get
			{
				return GetRowValue<System.String>("PETemplateName");
			}

			set
			{
				SetRowValue<System.String>("PETemplateName", value, false);
			}
		}

		public virtual System.String PEParentSystemName
		{
			get
			{
				return GetRowValue<System.String>("PEParentSystemName");
			}

			set
			{
				SetRowValue<System.String>("PEParentSystemName", value, false);
			}
		}

		public virtual System.String PESystemName
		{
			get
			{
				return GetRowValue<System.String>("PESystemName");
			}

			set
			{
				SetRowValue<System.String>("PESystemName", value, false);
			}
		}

		public virtual System.String PESymptomName
		{
			get
			{
				return GetRowValue<System.String>("PESymptomName");
			}

			set
			{
				SetRowValue<System.String>("PESymptomName", value, false);
			}
		}

		public virtual System.String PEDescriptionName
		{
			get
			{
				return GetRowValue<System.String>("PEDescriptionName");
			}

			set
			{
				SetRowValue<System.String>("PEDescriptionName", value, false);
			}
		}

		/// <summary>
		/// The three bilateral flags are each required by IsComplete and defaulted to false for
		/// created rows.
		/// </summary>
		public virtual System.Boolean IsPEParentSystemBilateral
		{
			get
			{
				return GetRowValue<System.Boolean>("IsPEParentSystemBilateral", true);
			}

			set
			{
				SetRowValue<System.Boolean>("IsPEParentSystemBilateral", value);
			}
		}

		public virtual System.Boolean IsPESystemBilateral
		{
			get
			{
				return GetRowValue<System.Boolean>("IsPESystemBilateral", true);
			}

			set
			{
				SetRowValue<System.Boolean>("IsPESystemBilateral", value);
			}
		}

		public virtual System.Boolean IsPESymptomBilateral
		{
			get
			{
				return GetRowValue<System.Boolean>("IsPESymptomBilateral", true);
			}

			set
			{
				SetRowValue<System.Boolean>("IsPESymptomBilateral", value);
			}
		}

		/// <summary>
		/// Non-nullable view of the colour id. Use PESystemColorIDNull when the column may be
		/// DBNull, because that wrapper tests the row before calling this getter.
		/// </summary>
		public virtual System.Int16 PESystemColorID
		{
			get
			{
				return GetRowValue<System.Int16>("PESystemColorID");
			}

			set
			{
				SetRowValue<System.Int16>("PESystemColorID", value, false);
			}
		}

		/// <summary>
		/// Nullable wrapper; the same pattern is repeated for seven more columns below. The read
		/// lock is held while the raw cell is tested for DBNull, and only a non-null cell is handed
		/// to the typed getter. Example: a DBNull cell yields null, and a stored 4 yields 4.
		/// </summary>
		public virtual System.Int16? PESystemColorIDNull
		{
			get
			{
                object v;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    // The raw object is read inside the lock, so the DBNull test and the typed
                    // read that follows see the same row state.
                    v = base.Row["PESystemColorID"];
                    if (v == System.DBNull.Value) return default(System.Int16?);
                    return PESystemColorID;
                });
            }
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A null value clears the column by writing DBNull directly. A real value goes
                    // through the typed setter instead. Both paths run while this write lock is
                    // held.
                    if (!value.HasValue)
                    {
                        base.Row["PESystemColorID"] = System.DBNull.Value;
                        return;
                    }
                    PESystemColorID = value.Value;
                });
            }
		}

		/// <summary>
		/// Required by IsComplete and defaulted to false for created rows.
		/// </summary>
		public virtual System.Boolean NormalFlag
		{
			get
			{
				return GetRowValue<System.Boolean>("NormalFlag", true);
			}

			set
			{
				SetRowValue<System.Boolean>("NormalFlag", value);
			}
		}

		/// <summary>
		/// FollowupFlag has no constructor default and is not required by IsComplete. On a new row
		/// it stays DBNull until set, so read it through FollowupFlagNull when it may be empty.
		/// </summary>
		public virtual System.Int16 FollowupFlag
		{
			get
			{
				return GetRowValue<System.Int16>("FollowupFlag");
			}

			set
			{
				SetRowValue<System.Int16>("FollowupFlag", value, false);
			}
		}

		/// <summary>
		/// Same wrapper pattern as PESystemColorIDNull, applied to the Int16 follow-up column.
		/// </summary>
		public virtual System.Int16? FollowupFlagNull
		{
			get
			{
                object v;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    v = base.Row["FollowupFlag"];
                    if (v == System.DBNull.Value) return default(System.Int16?);
                    return FollowupFlag;
                });
            }
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        base.Row["FollowupFlag"] = System.DBNull.Value;
                        return;
                    }
                    FollowupFlag = value.Value;
                });
            }
		}

		/// <summary>
		/// The four display-order columns are Int32 and optional: none gets a constructor default
		/// or is checked by IsComplete. That is why each one has a nullable wrapper next to it.
		/// </summary>
		public virtual System.Int32 PEParentSystemDisplayOrder
		{
			get
			{
				return GetRowValue<System.Int32>("PEParentSystemDisplayOrder");
			}

			set
			{
				SetRowValue<System.Int32>("PEParentSystemDisplayOrder", value, false);
			}
		}

		/// <summary>
		/// Same wrapper pattern as PESystemColorIDNull, but the result is an Int32? and a null
		/// value clears the parent-system order.
		/// </summary>
		public virtual System.Int32? PEParentSystemDisplayOrderNull
		{
			get
			{
                object v;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    v = base.Row["PEParentSystemDisplayOrder"];
                    if (v == System.DBNull.Value) return default(System.Int32?);
                    return PEParentSystemDisplayOrder;
                });
            }
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        base.Row["PEParentSystemDisplayOrder"] = System.DBNull.Value;
                        return;
                    }
                    PEParentSystemDisplayOrder = value.Value;
                });
            }
		}

		public virtual System.Int32 PESystemDisplayOrder
		{
			get
			{
				return GetRowValue<System.Int32>("PESystemDisplayOrder");
			}

			set
			{
				SetRowValue<System.Int32>("PESystemDisplayOrder", value, false);
			}
		}

		/// <summary>
		/// Nullable wrapper for the system display order; null in and out stands for DBNull in the
		/// row.
		/// </summary>
		public virtual System.Int32? PESystemDisplayOrderNull
		{
			get
			{
                object v;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    v = base.Row["PESystemDisplayOrder"];
                    if (v == System.DBNull.Value) return default(System.Int32?);
                    return PESystemDisplayOrder;
                });
            }
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        base.Row["PESystemDisplayOrder"] = System.DBNull.Value;
                        return;
                    }
                    PESystemDisplayOrder = value.Value;
                });
            }
		}

		public virtual System.Int32 PESymptomDisplayOrder
		{
			get
			{
				return GetRowValue<System.Int32>("PESymptomDisplayOrder");
			}

			set
			{
				SetRowValue<System.Int32>("PESymptomDisplayOrder", value, false);
			}
		}

		/// <summary>
		/// Nullable wrapper for the symptom display order, following the same read-lock and
		/// write-lock pattern.
		/// </summary>
		public virtual System.Int32? PESymptomDisplayOrderNull
		{
			get
			{
                object v;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    v = base.Row["PESymptomDisplayOrder"];
                    if (v == System.DBNull.Value) return default(System.Int32?);
                    return PESymptomDisplayOrder;
                });
            }
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        base.Row["PESymptomDisplayOrder"] = System.DBNull.Value;
                        return;
                    }
                    PESymptomDisplayOrder = value.Value;
                });
            }
		}

		public virtual System.Int32 PEDescriptionDisplayOrder
		{
			get
			{
				return GetRowValue<System.Int32>("PEDescriptionDisplayOrder");
			}

			set
			{
				SetRowValue<System.Int32>("PEDescriptionDisplayOrder", value, false);
			}
		}

		/// <summary>
		/// Nullable wrapper for the description display order, following the same read-lock and
		/// write-lock pattern.
		/// </summary>
		public virtual System.Int32? PEDescriptionDisplayOrderNull
		{
			get
			{
                object v;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    v = base.Row["PEDescriptionDisplayOrder"];
                    if (v == System.DBNull.Value) return default(System.Int32?);
                    return PEDescriptionDisplayOrder;
                });
            }
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        base.Row["PEDescriptionDisplayOrder"] = System.DBNull.Value;
                        return;
                    }
                    PEDescriptionDisplayOrder = value.Value;
                });
            }
		}

		/// <summary>
		/// Typed as the BilateralityValues enum, whose underlying type is short. Created rows start
		/// at 0, which is NotDefined.
		/// </summary>
		public virtual VisitPE.BilateralityValues BilateralityValue
		{
			get
			{
				return GetRowValue<VisitPE.BilateralityValues>("BilateralityValue");
			}

			set
			{
				SetRowValue<VisitPE.BilateralityValues>("BilateralityValue", value, false);
			}
		}

		/// <summary>
		/// Returns null for a DBNull cell and the enum value otherwise. Assigning null clears the
		/// column rather than storing NotDefined.
		/// </summary>
		public virtual VisitPE.BilateralityValues? BilateralityValueNull
		{
			get
			{
                object v;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    v = base.Row["BilateralityValue"];
                    if (v == System.DBNull.Value) return default(VisitPE.BilateralityValues?);
                    return BilateralityValue;
                });
            }
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        base.Row["BilateralityValue"] = System.DBNull.Value;
                        return;
                    }
                    BilateralityValue = value.Value;
                });
            }
		}

		/// <summary>
		/// Defaulted to true for created rows but not checked by IsComplete. A nullable wrapper
		/// follows for rows where it was cleared or never set.
		/// </summary>
		public virtual System.Boolean CountAsBullet
		{
			get
			{
				return GetRowValue<System.Boolean>("CountAsBullet");
			}

			set
			{
				SetRowValue<System.Boolean>("CountAsBullet", value, false);
			}
		}

        /// <summary>
        /// Nullable boolean wrapper. Unlike the other flags, CountAsBullet can be read as null here
        /// instead of only through GetProperty.
        /// </summary>
        public virtual System.Boolean? CountAsBulletNull
        {
            get
            {
                object v;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    v = base.Row["CountAsBullet"];
                    if (v == System.DBNull.Value) return default(System.Boolean?);
                    return CountAsBullet;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                    {
                        base.Row["CountAsBullet"] = System.DBNull.Value;
                        return;
                    }
                    CountAsBullet = value.Value;
                });
            }
        }

		/// <summary>
		/// Required by IsComplete and defaulted to false for created rows.
		/// </summary>
		public virtual System.Boolean LifeLong
		{
			get
			{
				return GetRowValue<System.Boolean>("LifeLong", true);
			}

			set
			{
				SetRowValue<System.Boolean>("LifeLong", value);
			}
		}

        /// <summary>
        /// Free-text column with no default and not checked by IsComplete. GetProperty returns null
        /// for it while it is DBNull.
        /// </summary>
        public virtual System.String Notes
        {
            get
            {
                return GetRowValue<System.String>("Notes");
            }

            set
            {
                SetRowValue<System.String>("Notes", value, false);
            }
        }

		/// <summary>
		/// Second free-text column, handled exactly like Notes by GetProperty and SetProperty.
		/// </summary>
		public virtual System.String AddendumNotes
		{
			get
			{
				return GetRowValue<System.String>("AddendumNotes");
			}

			set
			{
				SetRowValue<System.String>("AddendumNotes", value, false);
			}
		}

		/// <summary>
		/// IsDelete and IsAddendum are each required by IsComplete and defaulted to false for
		/// created rows.
		/// </summary>
		public virtual System.Boolean IsDelete
		{
			get
			{
				return GetRowValue<System.Boolean>("IsDelete", true);
			}

			set
			{
				SetRowValue<System.Boolean>("IsDelete", value);
			}
		}

		public virtual System.Boolean IsAddendum
		{
			get
			{
				return GetRowValue<System.Boolean>("IsAddendum", true);
			}

			set
			{
				SetRowValue<System.Boolean>("IsAddendum", value);
			}
		}

		/// <summary>
		/// No default and not checked by IsComplete. SetProperty turns a null value for it into
		/// Guid.Empty rather than DBNull.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid");
			}

			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Stored as UTC and returned as local time. DateTime.MinValue is returned untouched, so
		/// that sentinel is not shifted by the time-zone offset. Example: 14:00 UTC stored on a
		/// machine at UTC+2 is returned as 16:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
                DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                if (dt == DateTime.MinValue) return dt;
                return dt.ToLocalTime();
			}

			set
			{
                // ChangeType from DateTime to DateTime returns the same value. The setter mirrors
                // the getter: a local 16:00 at UTC+2 is stored as 14:00 and MinValue is stored
                // unchanged. A value whose Kind is Unspecified is treated as local by
                // ToUniversalTime.
                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime());
			}
		}
		#endregion

        #region Public Association Properties

		/// <summary>
		/// Reads the foreign key under the read lock and releases the lock before resolving it
		/// through GetRelatedObject with the related type name. A DBNull key returns null without
		/// any lookup.
		/// </summary>
		public virtual ListPEDescription PEDescription
		{
			get
			{
                object v;
                v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["PEDescriptionUid"]);
                if (v != System.DBNull.Value) return (ListPEDescription)GetRelatedObject("ListPEDescription", v);
                return null;
			}
			set
			{
				// Hands the object to SetRelatedObject together with the foreign-key column name,
				// given for both name arguments. The matching Preferred property uses this same
				// setter.
				SetRelatedObject(value, "PEDescriptionUid", "PEDescriptionUid");
			}
		}

		/// <summary>
		/// Unlike PEDescription, the lookup runs inside the read lock and goes straight to
		/// Context.GetObjectFromTable with LoadRules.Preferred rather than through
		/// GetRelatedObject. A DBNull key still returns null.
		/// </summary>
		public virtual ListPEDescription PEDescriptionPreferred
		{
			get
			{
                ListPEDescription t = null;
                t = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["PEDescriptionUid"];
                    if (v != System.DBNull.Value) return Context.GetObjectFromTable<ListPEDescription>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
                return t;
			}
			set
			{
				SetRelatedObject(value, "PEDescriptionUid", "PEDescriptionUid");
			}
		}

		/// <summary>
		/// Same read-then-resolve pattern as PEDescription, applied to PEParentSystemUid.
		/// </summary>
		public virtual ListPEParentSystem PEParentSystem
		{
			get
			{
                object v;
                v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["PEParentSystemUid"]);
                if (v != System.DBNull.Value) return (ListPEParentSystem)GetRelatedObject("ListPEParentSystem", v);
                return null;
			}
			set
			{
				SetRelatedObject(value, "PEParentSystemUid", "PEParentSystemUid");
			}
		}

		/// <summary>
		/// Preferred-load counterpart of PEParentSystem; the lookup runs inside the read lock, as
		/// in PEDescriptionPreferred.
		/// </summary>
		public virtual ListPEParentSystem PEParentSystemPreferred
		{
			get
			{
                ListPEParentSystem t = null;
                t = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["PEParentSystemUid"];
                    if (v != System.DBNull.Value) return Context.GetObjectFromTable<ListPEParentSystem>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
                return t;
			}
			set
			{
				SetRelatedObject(value, "PEParentSystemUid", "PEParentSystemUid");
			}
		}

		/// <summary>
		/// Same read-then-resolve pattern as PEDescription, applied to PESymptomUid.
		/// </summary>
		public virtual ListPESymptom PESymptom
		{
			get
			{
                object v;
                v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["PESymptomUid"]);
                if (v != System.DBNull.Value) return (ListPESymptom)GetRelatedObject("ListPESymptom", v);
                return null;
			}
			set
			{
				SetRelatedObject(value, "PESymptomUid", "PESymptomUid");
			}
		}

		/// <summary>
		/// Preferred-load counterpart of PESymptom, resolved through GetObjectFromTable inside the
		/// read lock.
		/// </summary>
		public virtual ListPESymptom PESymptomPreferred
		{
			get
			{
                ListPESymptom t = null;
                t = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["PESymptomUid"];
                    if (v != System.DBNull.Value) return Context.GetObjectFromTable<ListPESymptom>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
                return t;
			}
			set
			{
				SetRelatedObject(value, "PESymptomUid", "PESymptomUid");
			}
		}

		/// <summary>
		/// Same read-then-resolve pattern as PEDescription, applied to PESystemUid.
		/// </summary>
		public virtual ListPESystem PESystem
		{
			get
			{
                object v;
                v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["PESystemUid"]);
                if (v != System.DBNull.Value) return (ListPESystem)GetRelatedObject("ListPESystem", v);
                return null;
			}
			set
			{
				SetRelatedObject(value, "PESystemUid", "PESystemUid");
			}
		}

		/// <summary>
		/// Preferred-load counterpart of PESystem, resolved through GetObjectFromTable inside the
		/// read lock.
		/// </summary>
		public virtual ListPESystem PESystemPreferred
		{
			get
			{
                ListPESystem t = null;
                t = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["PESystemUid"];
                    if (v != System.DBNull.Value) return Context.GetObjectFromTable<ListPESystem>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
                return t;
			}
			set
			{
				SetRelatedObject(value, "PESystemUid", "PESystemUid");
			}
		}

		/// <summary>
		/// Same read-then-resolve pattern as PEDescription, applied to PETemplateUid.
		/// </summary>
		public virtual ListPETemplate PETemplate
		{
			get
			{
                object v;
                v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["PETemplateUid"]);
                if (v != System.DBNull.Value) return (ListPETemplate)GetRelatedObject("ListPETemplate", v);
                return null;
			}
			set
			{
				SetRelatedObject(value, "PETemplateUid", "PETemplateUid");
			}
		}

		/// <summary>
		/// Preferred-load counterpart of PETemplate, resolved through GetObjectFromTable inside the
		/// read lock.
		/// </summary>
		public virtual ListPETemplate PETemplatePreferred
		{
			get
			{
                ListPETemplate t = null;
                t = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["PETemplateUid"];
                    if (v != System.DBNull.Value) return Context.GetObjectFromTable<ListPETemplate>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
                return t;
			}
			set
			{
				SetRelatedObject(value, "PETemplateUid", "PETemplateUid");
			}
		}

		/// <summary>
		/// Resolves the optional bullet key. Because IsComplete does not check this column, a
		/// complete entry can still return null here.
		/// </summary>
		public virtual RelEMKeyComponentBullet RelEMKeyComponentBullet
		{
			get
			{
                object v;
                v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["RelEMKeyComponentBulletUid"]);
                if (v != System.DBNull.Value) return (RelEMKeyComponentBullet)GetRelatedObject("RelEMKeyComponentBullet", v);
                return null;
			}
			set
			{
				SetRelatedObject(value, "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid");
			}
		}

		/// <summary>
		/// Preferred-load counterpart of RelEMKeyComponentBullet; a DBNull key returns null before
		/// any lookup.
		/// </summary>
		public virtual RelEMKeyComponentBullet RelEMKeyComponentBulletPreferred
		{
			get
			{
                RelEMKeyComponentBullet t = null;
                t = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["RelEMKeyComponentBulletUid"];
                    if (v != System.DBNull.Value) return Context.GetObjectFromTable<RelEMKeyComponentBullet>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
                return t;
			}
			set
			{
				SetRelatedObject(value, "RelEMKeyComponentBulletUid", "RelEMKeyComponentBulletUid");
			}
		}

		/// <summary>
		/// Resolves VisitUid. Since IsComplete requires that column, a complete entry never takes
		/// the DBNull shortcut here.
		/// </summary>
		public virtual Visit Visit
		{
			get
			{
                object v;
                v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => base.Row["VisitUid"]);
                if (v != System.DBNull.Value) return (Visit)GetRelatedObject("Visit", v);
                return null;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}

		/// <summary>
		/// Preferred-load counterpart of Visit, resolved through GetObjectFromTable while the read
		/// lock is held.
		/// </summary>
		public virtual Visit VisitPreferred
		{
			get
			{
                Visit t = null;
                t = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = base.Row["VisitUid"];
                    if (v != System.DBNull.Value) return Context.GetObjectFromTable<Visit>(v, ObjectContext.LoadRules.Preferred);
                    return null;
                });
                return t;
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		#endregion

        #region Public Methods

		///	<summary>
		///	Returns true if a column is currently null.
		///	</summary>
		///	<param name="propName">The property/column name to check on</param>
		public override bool IsDBNullValue(string propName)
		{
			// The name is compared case-sensitively against each column in turn, all within one
			// read lock. An unlisted name, such as an association name like "Visit" or a misspelt
			// column, yields false instead of throwing, so it looks non-null. Example: "Notes" on
			// a new row gives true, because Notes gets no default.
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(
                Context.EntityObjectLock,
                emap.TableName,
                () => (
				propName == "VisitPEUid" ? base.Row["VisitPEUid"] == System.DBNull.Value :
				propName == "VisitUid" ? base.Row["VisitUid"] == System.DBNull.Value :
				propName == "PETemplateUid" ? base.Row["PETemplateUid"] == System.DBNull.Value :
				propName == "PEParentSystemUid" ? base.Row["PEParentSystemUid"] == System.DBNull.Value :
				propName == "PESystemUid" ? base.Row["PESystemUid"] == System.DBNull.Value :
				propName == "PESymptomUid" ? base.Row["PESymptomUid"] == System.DBNull.Value :
				propName == "PEDescriptionUid" ? base.Row["PEDescriptionUid"] == System.DBNull.Value :
				propName == "RelEMKeyComponentBulletUid" ? base.Row["RelEMKeyComponentBulletUid"] == System.DBNull.Value :
				propName == "PETemplateName" ? base.Row["PETemplateName"] == System.DBNull.Value :
				propName == "PEParentSystemName" ? base.Row["PEParentSystemName"] == System.DBNull.Value :
				propName == "PESystemName" ? base.Row["PESystemName"] == System.DBNull.Value :
				propName == "PESymptomName" ? base.Row["PESymptomName"] == System.DBNull.Value :
				propName == "PEDescriptionName" ? base.Row["PEDescriptionName"] == System.DBNull.Value :
				propName == "IsPEParentSystemBilateral" ? base.Row["IsPEParentSystemBilateral"] == System.DBNull.Value :
				propName == "IsPESystemBilateral" ? base.Row["IsPESystemBilateral"] == System.DBNull.Value :
				propName == "IsPESymptomBilateral" ? base.Row["IsPESymptomBilateral"] == System.DBNull.Value :
				propName == "PESystemColorID" ? base.Row["PESystemColorID"] == System.DBNull.Value :
				propName == "NormalFlag" ? base.Row["NormalFlag"] == System.DBNull.Value :
				propName == "FollowupFlag" ? base.Row["FollowupFlag"] == System.DBNull.Value :
				propName == "PEParentSystemDisplayOrder" ? base.Row["PEParentSystemDisplayOrder"] == System.DBNull.Value :
				propName == "PESystemDisplayOrder" ? base.Row["PESystemDisplayOrder"] == System.DBNull.Value :
				propName == "PESymptomDisplayOrder" ? base.Row["PESymptomDisplayOrder"] == System.DBNull.Value :
				propName == "PEDescriptionDisplayOrder" ? base.Row["PEDescriptionDisplayOrder"] == System.DBNull.Value :
				propName == "BilateralityValue" ? base.Row["BilateralityValue"] == System.DBNull.Value :
				propName == "CountAsBullet" ? base.Row["CountAsBullet"] == System.DBNull.Value :
				propName == "LifeLong" ? base.Row["LifeLong"] == System.DBNull.Value :
				propName == "Notes" ? base.Row["Notes"] == System.DBNull.Value :
				propName == "AddendumNotes" ? base.Row["AddendumNotes"] == System.DBNull.Value :
				propName == "IsDelete" ? base.Row["IsDelete"] == System.DBNull.Value :
				propName == "IsAddendum" ? base.Row["IsAddendum"] == System.DBNull.Value :
				propName == "LastModifiedByUid" ? base.Row["LastModifiedByUid"] == System.DBNull.Value :
				propName == "LastModifiedDate" ? base.Row["LastModifiedDate"] == System.DBNull.Value :
				false)
			);
		}

		public override bool IsComplete
		{
			get
			{
				// Requires fourteen columns: the entry key, VisitUid, the five template foreign
				// keys, and the seven boolean flags other than CountAsBullet. The constructor
				// fills the key and those flags, so a created row becomes complete once VisitUid
				// and the five foreign keys are set. Nothing else is checked.
				return 
				base.Row["VisitPEUid"] != System.DBNull.Value &&
				base.Row["VisitUid"] != System.DBNull.Value &&
				base.Row["PETemplateUid"] != System.DBNull.Value &&
				base.Row["PEParentSystemUid"] != System.DBNull.Value &&
				base.Row["PESystemUid"] != System.DBNull.Value &&
				base.Row["PESymptomUid"] != System.DBNull.Value &&
				base.Row["PEDescriptionUid"] != System.DBNull.Value &&
				base.Row["IsPEParentSystemBilateral"] != System.DBNull.Value &&
				base.Row["IsPESystemBilateral"] != System.DBNull.Value &&
				base.Row["IsPESymptomBilateral"] != System.DBNull.Value &&
				base.Row["NormalFlag"] != System.DBNull.Value &&
				base.Row["LifeLong"] != System.DBNull.Value &&
				base.Row["IsDelete"] != System.DBNull.Value &&
				base.Row["IsAddendum"] != System.DBNull.Value;
			}
		}

        ///	<summary>
        ///	Get the value of a property using a string that indicates the property name.
        ///	</summary>
        ///	<param name="propName">The property name for which to get the value.</param>
		public override object GetProperty(string propName)
		{
			// Guid columns and association names go straight to their properties. Every other
			// column is first tested for DBNull, so the caller receives a boxed null rather than a
			// default such as 0 or false. Example: "FollowupFlag" on a new row returns null, while
			// "PESystemColorID" returns 0 boxed as Int16.
			switch(propName)
			{
				// The Guid cases have no DBNull test, so for an empty column they return whatever
				// the typed getter yields.
				case "VisitPEUid":
					return VisitPEUid;
				case "VisitUid":
					return VisitUid;
				case "PETemplateUid":
					return PETemplateUid;
				case "PEParentSystemUid":
					return PEParentSystemUid;
				case "PESystemUid":
					return PESystemUid;
				case "PESymptomUid":
					return PESymptomUid;
				case "PEDescriptionUid":
					return PEDescriptionUid;
				case "RelEMKeyComponentBulletUid":
					return RelEMKeyComponentBulletUid;
				case "PETemplateName":
                    // Strings are tested too, so a DBNull name comes back as null without going
                    // through GetRowValue.
                    if (base.Row["PETemplateName"] == System.DBNull.Value) return null;
					return PETemplateName;
				case "PEParentSystemName":
                    if (base.Row["PEParentSystemName"] == System.DBNull.Value) return null;
					return PEParentSystemName;
				case "PESystemName":
                    if (base.Row["PESystemName"] == System.DBNull.Value) return null;
					return PESystemName;
				case "PESymptomName":
                    if (base.Row["PESymptomName"] == System.DBNull.Value) return null;
					return PESymptomName;
				case "PEDescriptionName":
                    if (base.Row["PEDescriptionName"] == System.DBNull.Value) return null;
					return PEDescriptionName;
				case "IsPEParentSystemBilateral":
                    if (base.Row["IsPEParentSystemBilateral"] == System.DBNull.Value) return null;
					return IsPEParentSystemBilateral;
				case "IsPESystemBilateral":
                    if (base.Row["IsPESystemBilateral"] == System.DBNull.Value) return null;
					return IsPESystemBilateral;
				case "IsPESymptomBilateral":
                    if (base.Row["IsPESymptomBilateral"] == System.DBNull.Value) return null;
					return IsPESymptomBilateral;
				// The constructor sets the colour id to 0, so on a created row this case returns 0
				// rather than null unless the column was cleared later.
				case "PESystemColorID":
                    if (base.Row["PESystemColorID"] == System.DBNull.Value) return null;
					return PESystemColorID;
				case "NormalFlag":
                    if (base.Row["NormalFlag"] == System.DBNull.Value) return null;
					return NormalFlag;
				case "FollowupFlag":
                    if (base.Row["FollowupFlag"] == System.DBNull.Value) return null;
					return FollowupFlag;
				case "PEParentSystemDisplayOrder":
                    if (base.Row["PEParentSystemDisplayOrder"] == System.DBNull.Value) return null;
					return PEParentSystemDisplayOrder;
				case "PESystemDisplayOrder":
                    if (base.Row["PESystemDisplayOrder"] == System.DBNull.Value) return null;
					return PESystemDisplayOrder;
				case "PESymptomDisplayOrder":
                    if (base.Row["PESymptomDisplayOrder"] == System.DBNull.Value) return null;
					return PESymptomDisplayOrder;
				case "PEDescriptionDisplayOrder":
                    if (base.Row["PEDescriptionDisplayOrder"] == System.DBNull.Value) return null;
					return PEDescriptionDisplayOrder;
				case "BilateralityValue":
                    if (base.Row["BilateralityValue"] == System.DBNull.Value) return null;
					return BilateralityValue;
				case "CountAsBullet":
                    if (base.Row["CountAsBullet"] == System.DBNull.Value) return null;
					return CountAsBullet;
				case "LifeLong":
                    if (base.Row["LifeLong"] == System.DBNull.Value) return null;
					return LifeLong;
				case "Notes":
                    if (base.Row["Notes"] == System.DBNull.Value) return null;
					return Notes;
				case "AddendumNotes":
                    if (base.Row["AddendumNotes"] == System.DBNull.Value) return null;
					return AddendumNotes;
				case "IsDelete":
                    if (base.Row["IsDelete"] == System.DBNull.Value) return null;
					return IsDelete;
				case "IsAddendum":
                    if (base.Row["IsAddendum"] == System.DBNull.Value) return null;
					return IsAddendum;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				// Returned in local time through the property's conversion, unless the stored
				// value is MinValue.
				case "LastModifiedDate":
                    if (base.Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return LastModifiedDate;
				// Association names return the related object, or null when the foreign key is
				// DBNull. Their Preferred variants are not reachable by name here.
				case "PEDescription":
					return PEDescription;
				case "PEParentSystem":
					return PEParentSystem;
				case "PESymptom":
					return PESymptom;
				case "PESystem":
					return PESystem;
				case "PETemplate":
					return PETemplate;
				case "RelEMKeyComponentBullet":
					return RelEMKeyComponentBullet;
				case "Visit":
					return Visit;
				default:
					// Any other name, including a differently cased column name, is handed to the
					// base class.
					return base.GetProperty(propName);
			}
		}

        ///	<summary>
        ///	Set the value of a property using a string that indicates the property name.  The object passed in should be of the correct type or convertible to the correct type.
        ///	</summary>
        ///	<param name="propName">The property name for which to get the value.</param>
        ///	<param name="value">The value to set the property to.</param>
        public override void SetProperty(string propName, object value)
		{
			// Each column case converts the boxed value with Convert.ChangeType before calling the
			// typed setter. For example, the string "12" becomes Int16 12 for FollowupFlag, and
			// "true" becomes true for a flag; unparsable text raises FormatException. How null is
			// handled depends on the column type, as shown in the cases below.
			switch(propName)
			{
				case "VisitPEUid":
					// Guid columns map null to Guid.Empty instead of DBNull. Guid does not
					// implement IConvertible, so ChangeType accepts only a value that is already a
					// Guid and raises InvalidCastException for anything else, strings included.
					VisitPEUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "VisitUid":
					VisitUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PETemplateUid":
					PETemplateUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PEParentSystemUid":
					PEParentSystemUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PESystemUid":
					PESystemUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PESymptomUid":
					PESymptomUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PEDescriptionUid":
					PEDescriptionUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "RelEMKeyComponentBulletUid":
					RelEMKeyComponentBulletUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "PETemplateName":
                    // For the remaining nullable columns, null skips conversion and writes DBNull
                    // straight into the row under the write lock, without calling the typed
                    // setter. This is the only way through SetProperty to clear such a column.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PETemplateName"] = System.DBNull.Value);
                        break;
                    }

					PETemplateName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "PEParentSystemName":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PEParentSystemName"] = System.DBNull.Value);
                        break;
                    }

					PEParentSystemName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "PESystemName":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PESystemName"] = System.DBNull.Value);
                        break;
                    }

					PESystemName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "PESymptomName":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PESymptomName"] = System.DBNull.Value);
                        break;
                    }

					PESymptomName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "PEDescriptionName":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PEDescriptionName"] = System.DBNull.Value);
                        break;
                    }

					PEDescriptionName = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "IsPEParentSystemBilateral":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["IsPEParentSystemBilateral"] = System.DBNull.Value);
                        break;
                    }

					IsPEParentSystemBilateral = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "IsPESystemBilateral":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["IsPESystemBilateral"] = System.DBNull.Value);
                        break;
                    }

					IsPESystemBilateral = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "IsPESymptomBilateral":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["IsPESymptomBilateral"] = System.DBNull.Value);
                        break;
                    }

					IsPESymptomBilateral = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "PESystemColorID":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PESystemColorID"] = System.DBNull.Value);
                        break;
                    }

					// ChangeType to Int16 raises OverflowException for numbers outside -32768 to
					// 32767; for example, 40000 is rejected before the row is touched.
					PESystemColorID = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "NormalFlag":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["NormalFlag"] = System.DBNull.Value);
                        break;
                    }

					NormalFlag = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "FollowupFlag":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["FollowupFlag"] = System.DBNull.Value);
                        break;
                    }

					// Same Int16 conversion and range as the colour id. A null value clears the
					// column instead.
					FollowupFlag = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "PEParentSystemDisplayOrder":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PEParentSystemDisplayOrder"] = System.DBNull.Value);
                        break;
                    }

					// Display orders convert to Int32, so a long such as 3000000000 raises
					// OverflowException, while a double is rounded by Convert.
					PEParentSystemDisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "PESystemDisplayOrder":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PESystemDisplayOrder"] = System.DBNull.Value);
                        break;
                    }

					PESystemDisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "PESymptomDisplayOrder":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PESymptomDisplayOrder"] = System.DBNull.Value);
                        break;
                    }

					PESymptomDisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "PEDescriptionDisplayOrder":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["PEDescriptionDisplayOrder"] = System.DBNull.Value);
                        break;
                    }

					PEDescriptionDisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;
				case "BilateralityValue":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["BilateralityValue"] = System.DBNull.Value);
                        break;
                    }

					// Conversion goes through Int16, the enum's underlying type, and the result is
					// then cast. For example, the int 2 becomes Right. A number with no named
					// member, such as 9, is still cast without error.
					BilateralityValue = (VisitPE.BilateralityValues)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "CountAsBullet":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["CountAsBullet"] = System.DBNull.Value);
                        break;
                    }

					CountAsBullet = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "LifeLong":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LifeLong"] = System.DBNull.Value);
                        break;
                    }

					// Boolean conversion accepts true or false values, nonzero or zero numbers,
					// and the strings "True" or "False"; other text raises FormatException.
					LifeLong = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "Notes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["Notes"] = System.DBNull.Value);
                        break;
                    }

					Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "AddendumNotes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["AddendumNotes"] = System.DBNull.Value);
                        break;
                    }

					AddendumNotes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "IsDelete":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["IsDelete"] = System.DBNull.Value);
                        break;
                    }

					IsDelete = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "IsAddendum":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["IsAddendum"] = System.DBNull.Value);
                        break;
                    }

					IsAddendum = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "LastModifiedByUid":
					// Follows the Guid rule: null becomes Guid.Empty, so this column cannot be
					// cleared to DBNull through SetProperty.
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => base.Row["LastModifiedDate"] = System.DBNull.Value);
                        break;
                    }
                    // Routed through the LastModifiedDate property, so the value is converted to
                    // UTC before it is stored. A string is parsed with the current culture by
                    // ChangeType.
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                default:
					// Names not handled here, including every association name, are passed to the
					// base class unchanged.
					base.SetProperty(propName, value);
					break;
			}
		}

        #endregion
        #region Enumerations

        /// <summary>
        /// Values stored in the BilateralityValue column. The short underlying type matches the
        /// Int16 conversion in SetProperty, and 0 (NotDefined) is the constructor default.
        /// </summary>
        public enum BilateralityValues : short  {
			NotDefined	=	0,
			Left	=	1,
			Right	=	2,
			Bilateral	=	3,
		}

        #endregion
    }
}
