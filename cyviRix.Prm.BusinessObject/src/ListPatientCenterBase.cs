/*
 * Defines the patient-center entity base, a typed relation wrapper and a factory, all working on
 * one DataRow per object inside an ObjectContext. The constructor fills creation defaults under
 * the table write lock and then registers four named relations. Typed properties read and write
 * row columns, and LastModifiedDate converts between stored UTC and local time. GetProperty and
 * SetProperty route by column name to those typed accessors, turning DBNull into null on reads and
 * null into DBNull or Guid.Empty on writes. The relation class and the factory mostly forward to
 * their generic bases, wrapping a single Guid key into an object array and casting results to the
 * typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using System;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Generated base for the patient-center lookup entity: typed row accessors, creation defaults,
    /// and relations to calendars, people, user assignments and resource calendars.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListPatientCenterBase : EntityObject<ListPatientCenter>
    {
        /// <summary>
        /// The four relation fields are readonly, so each is assigned once in the constructor and
        /// then returned as-is by its matching property; the entity never replaces a relation
        /// object afterwards.
        /// </summary>
        private readonly ListCalendarRelation _ListCalendarPatientCenter;
        private readonly PersonRelation _PersonPatientCenter;
        private readonly RelUserPatientCenterRelation _RelUserPatientCenterPatientCenter;
        private readonly ViewResourceCalendarRelation _ViewResourceCalendarPatientCenter;
        
        /// <summary>
        /// The base constructor runs before this body, so Row, Context and IsCreated are already
        /// available when the defaults and relations below are set.
        /// </summary>
        public ListPatientCenterBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Defaults are filled only for newly created rows and only where still DBNull, so
            // values already set, or loaded rows, are never overwritten. The write lock on the
            // table name keeps other writers off the row meanwhile.
            if (this.IsCreated == true)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
                {
                    if ((base.Row["PatientCenterUid"] == DBNull.Value))
                    {
                        // A new Guid becomes the key only when none is present yet, so a key
                        // already written to the row before this point is kept.
                        base.Row["PatientCenterUid"] = Guid.NewGuid();
                    }
                    if ((base.Row["Inactive"] == DBNull.Value))
                    {
                        // New centers start as active, which also satisfies the Inactive part of
                        // IsComplete.
                        base.Row["Inactive"] = false;
                    }
                    if ((base.Row["LastModifiedDate"] == DBNull.Value))
                    {
                        // Stored in UTC; the LastModifiedDate getter converts it to local time.
                        base.Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            // Each relation is created and then registered under the same name the entity map
            // uses; a name that differs from the map would pass a missing relation info to
            // AddRelation.
            _ListCalendarPatientCenter = new ListCalendarRelation(this, "ListCalendarPatientCenter", Rule.None, Rule.None);
            AddRelation<ListCalendar>("ListCalendarPatientCenter", EntityMap.GetRelationInfo("ListCalendarPatientCenter"), _ListCalendarPatientCenter);
            _PersonPatientCenter = new PersonRelation(this, "PersonPatientCenter", Rule.None, Rule.None);
            AddRelation<Person>("PersonPatientCenter", EntityMap.GetRelationInfo("PersonPatientCenter"), _PersonPatientCenter);
            _RelUserPatientCenterPatientCenter = new RelUserPatientCenterRelation(this, "RelUserPatientCenterPatientCenter", Rule.None, Rule.None);
            AddRelation<RelUserPatientCenter>("RelUserPatientCenterPatientCenter", EntityMap.GetRelationInfo("RelUserPatientCenterPatientCenter"), _RelUserPatientCenterPatientCenter);
            _ViewResourceCalendarPatientCenter = new ViewResourceCalendarRelation(this, "ViewResourceCalendarPatientCenter", Rule.None, Rule.None);
            AddRelation<ViewResourceCalendar>("ViewResourceCalendarPatientCenter", EntityMap.GetRelationInfo("ViewResourceCalendarPatientCenter"), _ViewResourceCalendarPatientCenter);
        }
        
        public virtual System.Guid PatientCenterUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientCenterUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PatientCenterUid", value, true);
            }
        }
        
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
            set
            {
                SetRowValue<string>("ExternalID", value, false);
            }
        }
        
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
            set
            {
                SetRowValue<string>("Name", value, true);
            }
        }
        
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
            set
            {
                SetRowValue<string>("Notes", value, false);
            }
        }
        
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }
        }
        
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("LastModifiedByUid", value, false);
            }
        }
        
        /// <summary>
        /// Row holds UTC and callers see local time. DateTime.MinValue passes through unconverted
        /// in both directions, so an unset date stays MinValue instead of shifting by the local
        /// offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // Example: with a local offset of +2 hours, a stored 10:00 UTC comes back as 12:00
                // local time.
                DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
                return ((value == DateTime.MinValue) 
                            ? value : value.ToLocalTime());
            }
            set
            {
                // Convert.ChangeType on a DateTime gives the same value back, so v equals value;
                // ToUniversalTime converts a Local or Unspecified Kind and leaves a Utc Kind as it
                // is.
                DateTime v = ((DateTime)(Convert.ChangeType(value, typeof(DateTime))));
                SetRowValue<DateTime>("LastModifiedDate", ((v == DateTime.MinValue) 
                                ? v : v.ToUniversalTime()), true);
            }
        }
        
        /// <summary>
        /// Each relation property returns the instance registered in the constructor, so every
        /// caller shares the relation object the entity itself tracks.
        /// </summary>
        public ListCalendarRelation ListCalendarPatientCenter
        {
            get
            {
                return _ListCalendarPatientCenter;
            }
        }
        
        public PersonRelation PersonPatientCenter
        {
            get
            {
                return _PersonPatientCenter;
            }
        }
        
        public RelUserPatientCenterRelation RelUserPatientCenterPatientCenter
        {
            get
            {
                return _RelUserPatientCenterPatientCenter;
            }
        }
        
        public ViewResourceCalendarRelation ViewResourceCalendarPatientCenter
        {
            get
            {
                return _ViewResourceCalendarPatientCenter;
            }
        }
        
        /// <summary>
        /// Unknown property names give false rather than throwing. The check runs under the table
        /// read lock.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The delegate's bool becomes the method's result, so the column test and the return
            // both happen while the read lock is held.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
            {
                switch (propName)
                {
                    case "PatientCenterUid":
                        return (base.Row["PatientCenterUid"] == DBNull.Value);
                    case "ExternalID":
                        return (base.Row["ExternalID"] == DBNull.Value);
                    case "Name":
                        return (base.Row["Name"] == DBNull.Value);
                    case "Notes":
                        return (base.Row["Notes"] == DBNull.Value);
                    case "Inactive":
                        return (base.Row["Inactive"] == DBNull.Value);
                    case "LastModifiedByUid":
                        return (base.Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate":
                        return (base.Row["LastModifiedDate"] == DBNull.Value);
                    default:
                        // Any name outside these seven columns, including null, ends up here,
                        // since a switch on a null string takes the default branch.
                        return false;
                }
            });
        }
        
        /// <summary>
        /// An entity is complete when its key, Name and Inactive are set; the other columns may
        /// stay DBNull.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Reads the row directly, without the read lock that IsDBNullValue takes.
                return ((((base.Row["PatientCenterUid"] != DBNull.Value) 
                            && (base.Row["Name"] != DBNull.Value)) 
                            && (base.Row["Inactive"] != DBNull.Value)));
            }
        }
        
        /// <summary>
        /// Nullable columns return null for DBNull instead of going through the typed getter.
        /// PatientCenterUid and LastModifiedByUid have no such check and always go through their
        /// typed getters.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PatientCenterUid":
                    return this.PatientCenterUid;
                case "ExternalID":
                    if ((base.Row["ExternalID"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.ExternalID;
                case "Name":
                    if ((base.Row["Name"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.Name;
                case "Notes":
                    if ((base.Row["Notes"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.Notes;
                case "Inactive":
                    if ((base.Row["Inactive"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.Inactive;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    if ((base.Row["LastModifiedDate"] == DBNull.Value))
                    {
                        return null;
                    }
                    // Returned through the typed getter, so callers get local time and not the raw
                    // UTC value stored in the row.
                    return this.LastModifiedDate;
                default:
                    break;
            }
            // Only the default case leaves the switch; every known name has already returned
            // inside it.
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// A null value writes DBNull directly under the write lock for nullable columns; the Guid
        /// properties turn null into Guid.Empty instead, so they never become DBNull here.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                case "PatientCenterUid":
                    // A Guid passes through ChangeType unchanged and null becomes Guid.Empty,
                    // which is stored as a value; a Guid given as a string makes
                    // Convert.ChangeType throw InvalidCastException, because Guid does not
                    // implement IConvertible.
                    this.PatientCenterUid = ((System.Guid)(Convert.ChangeType((value ?? System.Guid.Empty), typeof(System.Guid))));
                    break;
                case "ExternalID":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
                        {
                            // The lambda returns the result of the assignment, DBNull.Value, and
                            // the typed setter is bypassed, so SetRowValue is never called for a
                            // null.
                            return base.Row["ExternalID"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        // Convert.ChangeType turns non-string values into text; for example, the
                        // int 42 is stored as "42".
                        this.ExternalID = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                case "Name":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
                        {
                            return base.Row["Name"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        this.Name = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                case "Notes":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
                        {
                            return base.Row["Notes"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        this.Notes = ((string)(Convert.ChangeType(value, typeof(string))));
                    }
                    break;
                case "Inactive":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
                        {
                            return base.Row["Inactive"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        // Convert.ChangeType accepts strings such as "True" or "false" and also
                        // numbers, where 0 gives false and any other number gives true.
                        this.Inactive = ((bool)(Convert.ChangeType(value, typeof(bool))));
                    }
                    break;
                case "LastModifiedByUid":
                    // Same rule as PatientCenterUid: null is stored as Guid.Empty and never as
                    // DBNull.
                    this.LastModifiedByUid = ((System.Guid)(Convert.ChangeType((value ?? System.Guid.Empty), typeof(System.Guid))));
                    break;
                case "LastModifiedDate":
                    if ((value == null))
                    {
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate ()
                        {
                            return base.Row["LastModifiedDate"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        // Goes through the LastModifiedDate setter, so a local or unspecified
                        // value is stored as UTC; for example, 12:00 at +2 hours is stored as
                        // 10:00.
                        this.LastModifiedDate = (DateTime)(Convert.ChangeType(value, typeof(DateTime)));
                    }
                    break;
                default:
                    // Names not handled here go to the base class, so a misspelled column name is
                    // not caught by this switch.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
    
    /// <summary>
    /// Typed wrapper over ObjectRelationBase for the ListPatientCenter objects reached from another
    /// entity through a named relation; the Get methods fill a new list from the factory instead of
    /// handing out the relation's own storage.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListPatientCenterRelation : ObjectRelationBase<ListPatientCenter>
    {
        
        public ListPatientCenterRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        public ListPatientCenterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        /// <summary>
        /// Returns a copy of the related objects, made read-only, so changing the list leaves the
        /// relation unchanged.
        /// </summary>
        public IEntityObjectList<ListPatientCenter> GetReadOnlyList()
        {
            IEntityObjectList<ListPatientCenter> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCenter>();
            this.CopyToListAndMakeReadOnly(ret);
            return ret;
        }
        
        /// <summary>
        /// Fills a new list through CopyToListAndSort, ordered by one property name in the given
        /// direction.
        /// </summary>
        public IEntityObjectList<ListPatientCenter> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListPatientCenter> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCenter>();
            this.CopyToListAndSort(ret, propName, dir);
            return ret;
        }
        
        /// <summary>
        /// Same as the single-property version, but with several property names for the ordering.
        /// </summary>
        public IEntityObjectList<ListPatientCenter> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListPatientCenter> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCenter>();
            this.CopyToListAndSort(ret, propertyNames, dir);
            return ret;
        }
        
        /// <summary>
        /// Same as the other GetSortedList methods, but ordered by a caller-supplied IComparer
        /// instead of property names.
        /// </summary>
        public IEntityObjectList<ListPatientCenter> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListPatientCenter> ret = ObjectContext.EntityMapFactory.CreateEntityList<ListPatientCenter>();
            this.CopyToListAndSort(ret, comparer);
            return ret;
        }
        
        /// <summary>
        /// Hides the base Find with new so callers get the typed list; the cast throws
        /// InvalidCastException if the base returns a list that does not implement the typed
        /// interface.
        /// </summary>
        public new IEntityObjectList<ListPatientCenter> Find(string qualifierFormat, params object[] parameters)
        {
            return ((IEntityObjectList<ListPatientCenter>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// Factory for ListPatientCenter objects within one ObjectContext; each key-based method wraps
    /// its single Guid into a one-element object array, matching the table's one primary-key
    /// column.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListPatientCenterFactory : ObjectFactoryTable<ListPatientCenter>
    {
        
        public ListPatientCenterFactory(ObjectContext context) : 
                base(context)
        {
        }
        
        /// <summary>
        /// Creates a new ListPatientCenter with the given key as the only primary-key value.
        /// </summary>
        public ListPatientCenter CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] {
                        pkvalue});
        }
        
        /// <summary>
        /// Reloads the object with this key through ReloadObject, rather than creating a new one.
        /// </summary>
        public ListPatientCenter ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        public ListPatientCenter FindObject(System.Guid arg0)
        {
            // This calls the inherited object[] overload, not itself, because the argument is an
            // array and not a Guid.
            return FindObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Forwards an already built Qualifier to the base search with no extra formatting.
        /// </summary>
        public IEntityObjectList<ListPatientCenter> Find(Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format string and its parameters, then searches with it.
        /// </summary>
        public IEntityObjectList<ListPatientCenter> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format is expected to throw if the format and its parameters do not match,
            // before any search runs.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure with args and casts the result to the typed list.
        /// </summary>
        public IEntityObjectList<ListPatientCenter> FetchEntityList(string sSPName, params object[] args)
        {
            return ((IEntityObjectList<ListPatientCenter>)(FindStoredProcedure(sSPName, args)));
        }
        
        /// <summary>
        /// Hides the base FindAllObjects only to give a typed return; the work is done by the base.
        /// </summary>
        public new IEntityObjectList<ListPatientCenter> FindAllObjects()
        {
            return ((IEntityObjectList<ListPatientCenter>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Goes through the context rather than the factory base, then casts what it returns to the
        /// typed list.
        /// </summary>
        public IEntityObjectList<ListPatientCenter> ReplaceEntityList(string sSPName, params object[] args)
        {
            return ((IEntityObjectList<ListPatientCenter>)(Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// Same as Find, but at most limit objects are returned.
        /// </summary>
        public IEntityObjectList<ListPatientCenter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed to the base unchanged, with no check here for zero or negative
            // values.
            return ((IEntityObjectList<ListPatientCenter>)(base.FindWithLimit(limit, q)));
        }
    }
}
