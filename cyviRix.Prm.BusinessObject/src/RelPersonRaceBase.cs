/*
 * Wraps one DataRow of the RelPersonRace link table as a typed entity tying a Person to a ListRace
 * entry, with a display order and audit fields. Default filling, null checks and related-object
 * lookups run inside the context's read or write lock, keyed by the table name. Plain value
 * properties go through GetRowValue and SetRowValue. The constructor fills defaults on newly
 * created rows and registers the Race and Person relations. GetProperty and SetProperty then
 * dispatch by column name: they map DBNull to null for DisplayOrder and LastModifiedDate and pass
 * other names to the base class.
 */
using System;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelPersonRaceBase : Neo.Framework.EntityObject<RelPersonRace>
  {
        #region Constructor
        /// <summary>
        /// For a newly created row, only columns still holding DBNull get defaults, so values
        /// already set in the row are kept. The defaults are a fresh Guid key, DisplayOrder 0 and
        /// the current UTC time, written under the table's write lock. Relations are registered for
        /// every instance, new or loaded, from infos the entity map returns by name.
        /// </summary>
        public RelPersonRaceBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                    emap.TableName, () =>
                        {
                            if (Row["RelPersonRaceUid"] == DBNull.Value)
                            {
                                Row["RelPersonRaceUid"] = Guid.NewGuid();
                            }

                            if (Row["DisplayOrder"] == DBNull.Value)
                            {
                                Row["DisplayOrder"] = 0;
                            }

                            if (Row["LastModifiedDate"] == DBNull.Value)
                            {
                                // Stored as UTC, matching the LastModifiedDate setter, which
                                // converts to UTC before storing.
                                Row["LastModifiedDate"] = DateTime.UtcNow;
                            }
                        });
            }

            AddRelation("Race", EntityMap.GetRelationInfo("Race") );
            AddRelation("Person", EntityMap.GetRelationInfo("Person") );

        }
        #endregion


        #region Public Properties

        /// <summary>
        /// SetRowValue gets true for the key, both foreign keys and DisplayOrder, and false for the
        /// two audit fields. This is the same split as the columns IsComplete requires.
        /// </summary>
        public virtual System.Guid RelPersonRaceUid
        {
            get { return GetRowValue<System.Guid>("RelPersonRaceUid", false); }
            set { SetRowValue<System.Guid>("RelPersonRaceUid", value, true); }
        }

        public virtual System.Guid PersonUid
        {
            get { return GetRowValue<System.Guid>("PersonUid", false); }
            set { SetRowValue<System.Guid>("PersonUid", value, true); }
        }

        public virtual System.Guid RaceUid
        {
            get { return GetRowValue<System.Guid>("RaceUid", false); }
            set { SetRowValue<System.Guid>("RaceUid", value, true); }
        }

        public virtual int DisplayOrder
        {
            // The only getter here that passes true, on the one non-Guid required field.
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
            // Converts the stored UTC value to local time. DateTime.MinValue passes through
            // unchanged, so an unset value stays MinValue instead of shifting by the local offset.
            // Example: 12:00 UTC read in a UTC+2 zone gives 14:00.
            get { var r = GetRowValue<System.DateTime>("LastModifiedDate", false); return r == DateTime.MinValue ? r : r.ToLocalTime(); }
            // Converts to UTC before storing, again leaving MinValue as is. ToUniversalTime treats
            // a value whose Kind is Unspecified as local time.
            set { var v = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), false); }
        }

        /// <summary>
        /// Nullable view of LastModifiedDate: DBNull reads as null, and any other value comes back
        /// as local time through LastModifiedDate. Setting null writes DBNull. Setting a value goes
        /// through the LastModifiedDate setter, so the UTC conversion still applies.
        /// </summary>
        public virtual System.DateTime? LastModifiedDateNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    object v = Row["LastModifiedDate"];
                    return v == DBNull.Value ? (DateTime?) null : (DateTime?)LastModifiedDate;
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(
                    emap.TableName, () =>
                        {
                            if (!value.HasValue)
                            {
                                Row["LastModifiedDate"] = DBNull.Value;
                            }
                            else
                            {
                                LastModifiedDate = value.Value;
                            }
                        });
            }
        }
        #endregion
  
        #region Referenced Objects



       /// <summary>
        /// Gets or sets a referenced ListRace object.
        /// </summary> 
        public virtual ListRace Race
        {
            get
            {
                // Reads the foreign key under the read lock, then resolves the object outside it.
                // A DBNull key gives null without any lookup.
                var o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RaceUid"]);
                
                return o != DBNull.Value ? (ListRace)GetRelatedObject("ListRace", o ) : (ListRace)null;
            }
            // Delegates to SetRelatedObject with RaceUid as the column name on both sides.
            set { SetRelatedObject(value, "RaceUid", "RaceUid"); }
        }

        /// <summary>
        /// Gets a referenced ListRace object that bypasses security.
        /// </summary>
        public virtual ListRace RacePreferred
        {
            get
            {
                // Unlike Race, the whole lookup runs inside the read lock. It loads the ListRace
                // through GetObjectFromTable with the Preferred load rule, and a DBNull key
                // returns null.
                return Context.EntityObjectLock.PerformUsingReadLock(
                    emap.TableName, () =>
                        {
                            object o = Row["RaceUid"];
                            return o != DBNull.Value
                                       ? Context.GetObjectFromTable<ListRace>(
                                           o, Neo.Core.ObjectContext.LoadRules.Preferred)
                                       : null;
                        });
            }
            set { SetRelatedObject(value, "RaceUid", "RaceUid"); }
        }
       /// <summary>
        /// Gets or sets a referenced Person object.
        /// </summary> 
        public virtual Person Person
        {
            get
            {
                // Same pattern as Race, for PersonUid.
                var o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PersonUid"]);
                
                return o != DBNull.Value ? (Person)GetRelatedObject("Person", o ) : (Person)null;
            }
            set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
        }

        /// <summary>
        /// Gets a referenced Person object that bypasses security.
        /// </summary>
        public virtual Person PersonPreferred
        {
            get
            {
                // Same Preferred-rule lookup as RacePreferred, for Person.
                return Context.EntityObjectLock.PerformUsingReadLock(
                    emap.TableName, () =>
                        {
                            object o = Row["PersonUid"];
                            return o != DBNull.Value
                                       ? Context.GetObjectFromTable<Person>(
                                           o, Neo.Core.ObjectContext.LoadRules.Preferred)
                                       : null;
                        });
            }
            set { SetRelatedObject(value, "PersonUid", "PersonUid"); }
        }
        #endregion

        #region IsDBNullValue

        /// <summary>
        /// Reads the named column under the read lock and compares it with DBNull. Any other name,
        /// including relation names, reports false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(
                emap.TableName, () =>
                    {
                        switch (propName)
                        {
                            case "RelPersonRaceUid":
                                return (Row["RelPersonRaceUid"] == DBNull.Value);
                            case "PersonUid":
                                return (Row["PersonUid"] == DBNull.Value);
                            case "RaceUid":
                                return (Row["RaceUid"] == DBNull.Value);
                            case "DisplayOrder":
                                return (Row["DisplayOrder"] == DBNull.Value);
                            case "LastModifiedByUid":
                                return (Row["LastModifiedByUid"] == DBNull.Value);
                            case "LastModifiedDate":
                                return (Row["LastModifiedDate"] == DBNull.Value);
                            default:
                                return false;
                        }
                    });
        }
        #endregion

        #region IsComplete

        public override bool IsComplete
        {
            get
            {
                // True only when the key, both foreign keys and DisplayOrder hold values; the
                // audit columns may be DBNull.
                return Row["RelPersonRaceUid"] != DBNull.Value
                    && Row["PersonUid"] != DBNull.Value
                    && Row["RaceUid"] != DBNull.Value
                    && Row["DisplayOrder"] != DBNull.Value
                    ;
            }
        }
        #endregion

        #region GetProperty

        public override object GetProperty(string propName)
        {
            // The Guid columns return their typed getter value directly. DisplayOrder and
            // LastModifiedDate check the row first and return null for DBNull, so callers can tell
            // an unset value from 0 or MinValue. Race and Person return the related objects, and
            // other names go to the base class.
            switch (propName)
            {
                case "RelPersonRaceUid":
                    return RelPersonRaceUid;
                case "PersonUid":
                    return PersonUid;
                case "RaceUid":
                    return RaceUid;
                case "DisplayOrder":
                    return Row["DisplayOrder"] == DBNull.Value
                               ? (object) null
                               : DisplayOrder;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    return Row["LastModifiedDate"] == DBNull.Value
                               ? (object) null
                               : LastModifiedDate;
                case "Race":
                    return Race;
                case "Person":
                    return Person;
            }
            return base.GetProperty(propName);
        }
        #endregion

        #region SetProperty

        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "RelPersonRaceUid":
                    // A null value becomes Guid.Empty before conversion, so setting null stores an
                    // empty Guid rather than DBNull. Example: SetProperty("RaceUid", null) stores
                    // Guid.Empty. The same applies to the other Guid columns.
                    RelPersonRaceUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "PersonUid":
                    PersonUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "RaceUid":
                    RaceUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "DisplayOrder":
                    // Null clears the column to DBNull directly under the write lock, bypassing
                    // the typed setter. Any other value is converted to Int32 first, so 5L becomes
                    // 5 and a long outside the int range throws OverflowException.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            emap.TableName, () => { return Row["DisplayOrder"] = DBNull.Value; });
                    }
                    else
                    {
                        DisplayOrder = (int) Convert.ChangeType(value, typeof(System.Int32));
                    }

                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
                    break;
                case "LastModifiedDate":
                    // Same null handling as DisplayOrder. A non-null value goes through the
                    // LastModifiedDate setter, which converts it to UTC.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(
                            emap.TableName,
                            () => { return Row["LastModifiedDate"] = DBNull.Value; });
                    }
                    else
                    {
                        LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                    }

                    break;
                default:
                    // Relation names such as Race and Person, as well as unknown names, go to the
                    // base class.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
    }
}
