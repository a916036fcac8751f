using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Holds ListCalendarTemplateDay data
    /// </summary>
    [ExcludeFromCodeCoverage] 
    public class ListCalendarTemplateDayBase: EntityObject<ListCalendarTemplateDay>
	{
        private readonly ListCalendarTemplateDaySlotRelation _ListCalendarTemplateDaySlotCalendarTemplateDay;

        //Constructor for ListCalendarTemplateDay
        public ListCalendarTemplateDayBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
		{
            if(IsCreated)
            {
                // Defaults are applied only to newly created rows and only where the column is
                // still DBNull, so values already supplied by the caller or loaded from the
                // database are never overwritten. The write is done under the context's table
                // write lock because it changes the shared DataRow.
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName, () 
                =>
                {
                    //Guid
                    if (Row["CalendarTemplateDayUid"] == DBNull.Value)
                    {
                        // A new row gets its own primary key here; without it the row would fail
                        // IsComplete, which requires CalendarTemplateDayUid.
                        Row["CalendarTemplateDayUid"] = Guid.NewGuid();
                    }
	                //Bool
                    if(Row["IsOpen"]==DBNull.Value)
                    {
                        // A new template day is open by default. IsComplete requires IsOpen to be
                        // non-null, so this default lets a freshly created day pass that check.
                        Row["IsOpen"] = true;
                    }
	                //Bool
                    if(Row["Inactive"]==DBNull.Value)
                    {
                        // A new template day starts active. Inactive is also required by
                        // IsComplete.
                        Row["Inactive"] = false;
                    }
	                //DateTime
                    if(Row["LastModifiedDate"]==DBNull.Value)
                    {
                        // The audit date is stored in UTC. The LastModifiedDate getter converts it
                        // to local time, so writing local time here would shift it twice.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }

            // Slots belong to this day: the delete rule is Cascade, so deleting the day also
            // deletes its slots, while the update rule is None.
            _ListCalendarTemplateDaySlotCalendarTemplateDay = new ListCalendarTemplateDaySlotRelation(this, "ListCalendarTemplateDaySlotCalendarTemplateDay", Rule.None, Rule.Cascade);

            //Parent Relations
            AddRelation("ListCalendarTemplateDaySlotCalendarTemplateDay", EntityMap.GetRelationInfo("ListCalendarTemplateDaySlotCalendarTemplateDay"), _ListCalendarTemplateDaySlotCalendarTemplateDay);

            // Lookup relations to the owning template head and the provider are registered by
            // name. The CalendarTemplateHead and Provider getters resolve their objects through
            // these registrations.
            AddRelation("CalendarTemplateHead", EntityMap.GetRelationInfo("CalendarTemplateHead"));
            AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
        }

        /// <summary>
        /// Get/Set for CalendarTemplateDayUid field
        /// </summary>
        public virtual Guid CalendarTemplateDayUid
        {
            get
            {
                return GetRowValue<Guid>("CalendarTemplateDayUid", false);
            }
            set
            {
                SetRowValue<Guid>("CalendarTemplateDayUid", value, true);
            }
        }

        /// <summary>
        /// Get/Set for CalendarTemplateHeadUid field
        /// </summary>
        public virtual Guid CalendarTemplateHeadUid
        {
            get
            {
                return GetRowValue<Guid>("CalendarTemplateHeadUid", false);
            }
            set
            {
                SetRowValue<Guid>("CalendarTemplateHeadUid", value, true);
            }
        }

        /// <summary>
        /// Get/Set for TemplateDay field
        /// </summary>
        public virtual Int16 TemplateDay
        {
            get
            {
                // The second argument differs between columns (true for TemplateDay, IsOpen,
                // Inactive and LastModifiedDate, false for the others). Those same columns, apart
                // from LastModifiedDate, are the ones GetProperty and SetProperty map to and from
                // DBNull.
                return GetRowValue<Int16>("TemplateDay", true);
            }
            set
            {
                SetRowValue<Int16>("TemplateDay", value, true);
            }
        }

        /// <summary>
        /// Get/Set for ProviderUid field
        /// </summary>
        public virtual Guid ProviderUid
        {
            get
            {
                return GetRowValue<Guid>("ProviderUid", false);
            }
            set
            {
                // ProviderUid is optional. It is not part of IsComplete, and the Provider getters
                // return null while the column is DBNull.
                SetRowValue<Guid>("ProviderUid", value, false);
            }
        }

        /// <summary>
        /// Get/Set for IsOpen field
        /// </summary>
        public virtual bool IsOpen
        {
            get
            {
                return GetRowValue<bool>("IsOpen", true);
            }
            set
            {
                SetRowValue<bool>("IsOpen", value, true);
            }
        }

        /// <summary>
        /// Get/Set for StartTime field
        /// </summary>
        public virtual Int16 StartTime
        {
            get
            {
                // A DBNull StartTime cannot be seen through this Int16 property. Use StartTimeNull
                // or IsDBNullValue("StartTime") to tell an unset time apart from a real value.
                return GetRowValue<Int16>("StartTime", false);
            }
            set
            {
                SetRowValue<Int16>("StartTime", value, false);
            }
        }

        /// <summary>
        /// Get/Set for StartTime field, returning null if the value is DBNull
        /// </summary>
        public virtual Nullable<Int16> StartTimeNull
        {
            get
            {
                // The read lock is held while both the DBNull check and the value read take place,
                // so a writer cannot change the column between the two steps.
                return EntityObjectLockExtension.PerformUsingReadLock<Nullable<Int16>>(Context.EntityObjectLock, EntityMap.TableName, () =>
                {
                    Object v = Row["StartTime"];

                    if (v == DBNull.Value)
                    {
                        return (Nullable<Int16>)null;
                    }
                    else
                    {
                        return (Int16)StartTime;
                    }
                });

            }
            set
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName, () =>
                {
                    // Assigning null clears the column to DBNull. Any other value goes through
                    // StartTime, so it is stored by the same path as a direct assignment.
                    if (value == null)
                    {
                        Row["StartTime"] = DBNull.Value;
                    }
                    else
                    {
                        this.StartTime = value.Value;
                    }
                });
                
            }
        }

        /// <summary>
        /// Get/Set for EndTime field
        /// </summary>
        public virtual Int16 EndTime
        {
            get
            {
                return GetRowValue<Int16>("EndTime", false);
            }
            set
            {
                SetRowValue<Int16>("EndTime", value, false);
            }
        }

        /// <summary>
        /// Get/Set for EndTime field, returning null if the value is DBNull
        /// </summary>
        public virtual Nullable<Int16> EndTimeNull
        {
            get
            {
                // The read lock covers both the DBNull check and the read of the value, so they
                // see the same state of the row.
                return EntityObjectLockExtension.PerformUsingReadLock<Nullable<Int16>>(Context.EntityObjectLock, EntityMap.TableName, () =>
                {
                    Object v = Row["EndTime"];

                    if (v == DBNull.Value)
                    {
                        return (Nullable<Int16>)null;
                    }
                    else
                    {
                        return (Int16)EndTime;
                    }
                });

            }
            set
            {
                EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName, () =>
                {
                    // Assigning null clears EndTime to DBNull. Any other value is routed through
                    // the EndTime setter.
                    if (value == null)
                    {
                        Row["EndTime"] = DBNull.Value;
                    }
                    else
                    {
                        this.EndTime = value.Value;
                    }
                });
                
            }
        }

        /// <summary>
        /// Get/Set for Inactive field
        /// </summary>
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

        /// <summary>
        /// Get/Set for LastModifiedByUid field
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set
            {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }

        /// <summary>
        /// Get/Set for LastModifiedDate field
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime tmp = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned without conversion. Converting it to local time in
                // a zone ahead of UTC would move it, so it could no longer be recognised as the
                // "unset" marker.
                if (tmp == DateTime.MinValue)
                {
                    return tmp;
                }
                else
                {
                    return tmp.ToLocalTime();
                }
            }
            set
            {
                // Convert.ChangeType to the same type returns the value unchanged. The real work
                // is the UTC conversion below, which depends on Kind: a Local or Unspecified value
                // is shifted to UTC, and a value whose Kind is already Utc is stored as it is.
                DateTime utcValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // MinValue is stored without conversion so that it survives a round trip through
                // the getter unchanged.
                if(utcValue == DateTime.MinValue)
                {
                    SetRowValue<DateTime>("LastModifiedDate", utcValue, true);
                }
                else
                {
                    SetRowValue<DateTime>("LastModifiedDate", utcValue.ToUniversalTime(), true);
                }
            }
        }

        /// <summary>
        /// Get/Set for CalendarTemplateHead object referenced by CalendarTemplateHeadUid field
        /// </summary>
        public virtual ListCalendarTemplateHead CalendarTemplateHead
        {
            get
            {
                // Only the raw key read is done under the lock; GetRelatedObject is called after
                // the lock has been released. A DBNull key gives null rather than a lookup.
                Object v = EntityObjectLockExtension.PerformUsingReadLock<Object>(Context.EntityObjectLock, EntityMap.TableName, () =>
                    {
                        return Row["CalendarTemplateHeadUid"];
                    });

                if (v != DBNull.Value)
                {
                    // This resolves through the relation registered under
                    // "ListCalendarTemplateHead" by key value. CalendarTemplateHeadPreferred reads
                    // the object from the context table instead.
                    return (ListCalendarTemplateHead)GetRelatedObject("ListCalendarTemplateHead", v);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Setting the head copies its CalendarTemplateHeadUid into this row's
                // CalendarTemplateHeadUid column.
                SetRelatedObject(value, "CalendarTemplateHeadUid", "CalendarTemplateHeadUid");
            }
        }

        /// <summary>
        /// Get/Set for CalendarTemplateHead object referenced by CalendarTemplateHeadUid field
        /// </summary>
        public virtual ListCalendarTemplateHead CalendarTemplateHeadPreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<ListCalendarTemplateHead>(Context.EntityObjectLock, EntityMap.TableName, () =>
                {
                    Object v = Row["CalendarTemplateHeadUid"];
                
                    if (v != DBNull.Value)
                    {
                        // Unlike CalendarTemplateHead, this lookup runs while the read lock is
                        // still held and goes straight to the context table.
                        return Context.GetObjectFromTable<ListCalendarTemplateHead>(v);
                    }
                    else
                    {
                        return null;
                    }
                });

            }
            set
            {
                SetRelatedObject(value, "CalendarTemplateHeadUid", "CalendarTemplateHeadUid");
            }
        }

        /// <summary>
        /// Get/Set for Provider object referenced by ProviderUid field
        /// </summary>
        public virtual Provider Provider
        {
            get
            {
                Object v = EntityObjectLockExtension.PerformUsingReadLock<Object>(Context.EntityObjectLock, EntityMap.TableName, () =>
                {
                    return Row["ProviderUid"];
                });

                if (v != DBNull.Value)
                {
                    // The lookup uses the relation name "Provider", which matches the AddRelation
                    // call in the constructor.
                    return (Provider)GetRelatedObject("Provider", v);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // The provider's key column is PersonUid, and it is written into this row's
                // ProviderUid.
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// Get/Set for Provider object referenced by ProviderUid field
        /// </summary>
        public virtual Provider ProviderPreferred
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<Provider>(Context.EntityObjectLock, EntityMap.TableName, () =>
                {
                    Object v = Row["ProviderUid"];
                
                    if (v != DBNull.Value)
                    {
                        // This lookup runs inside the read lock and reads the provider from the
                        // context table.
                        return Context.GetObjectFromTable<Provider>(v);
                    }
                    else
                    {
                        return null;
                    }
                });

            }
            set
            {
                SetRelatedObject(value, "ProviderUid", "PersonUid");
            }
        }

        /// <summary>
        /// Parent Relationship: ListCalendarTemplateDaySlot)
        /// </summary>
        public ListCalendarTemplateDaySlotRelation ListCalendarTemplateDaySlotCalendarTemplateDay
        {
            get
            {
                return _ListCalendarTemplateDaySlotCalendarTemplateDay;
            }
        }

        /// <summary>
        /// Determine if the given field value is Null in the table row itself
        /// </summary>
        /// <param name="propName">Name of the object property or index to check</param>
        /// <returns>Boolean value indicating true if the supplied Object property name has Null value</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The check is made against the raw DataRow, because the typed getters cannot report
            // DBNull.
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, EntityMap.TableName, () =>
            {
                switch (propName)
                {
                    case "CalendarTemplateDayUid":
                        return Row["CalendarTemplateDayUid"] == DBNull.Value;

                    case "CalendarTemplateHeadUid":
                        return Row["CalendarTemplateHeadUid"] == DBNull.Value;

                    case "TemplateDay":
                        return Row["TemplateDay"] == DBNull.Value;

                    case "ProviderUid":
                        return Row["ProviderUid"] == DBNull.Value;

                    case "IsOpen":
                        return Row["IsOpen"] == DBNull.Value;

                    case "StartTime":
                        return Row["StartTime"] == DBNull.Value;

                    case "EndTime":
                        return Row["EndTime"] == DBNull.Value;

                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;

                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;

                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;


                    // An unknown property name reports false instead of throwing, so a misspelt
                    // name looks like a field that is set.
                    default: return false; //no column found
                }
            });
        }

        public override Boolean IsComplete
        {
            get
            {
                // These are the required columns. ProviderUid, StartTime, EndTime and the
                // LastModified audit columns may stay DBNull. This check reads the row without
                // taking the entity lock.
                return Row["CalendarTemplateDayUid"] != DBNull.Value &&
                    Row["CalendarTemplateHeadUid"] != DBNull.Value &&
                    Row["TemplateDay"] != DBNull.Value &&
                    Row["IsOpen"] != DBNull.Value &&
                    Row["Inactive"] != DBNull.Value;
            }
        }

        public override Object GetProperty(string propName)
        {
            switch(propName)
            {
                case "CalendarTemplateDayUid":
                    // Guid columns are returned through their typed getters with no DBNull check,
                    // so an unset Guid column does not come back as null here.
                    return CalendarTemplateDayUid;

                case "CalendarTemplateHeadUid":
                    return CalendarTemplateHeadUid;

                case "TemplateDay":
                    // Nullable value columns are mapped back to null when they are DBNull, so a
                    // generic caller can tell an unset value from 0 or false.
                    if(Row["TemplateDay"]==DBNull.Value)
                    {
                        return null;
                    }
                    return TemplateDay;

                case "ProviderUid":
                    return ProviderUid;

                case "IsOpen":
                    if (Row["IsOpen"] == DBNull.Value)
                    {
                        return null;
                    }
                    return IsOpen;

                case "StartTime":
                    if (Row["StartTime"] == DBNull.Value)
                    {
                        return null;
                    }
                    return StartTime;

                case "EndTime":
                    if (Row["EndTime"] == DBNull.Value)
                    {
                        return null;
                    }
                    return EndTime;

                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
                    {
                        return null;
                    }
                    return Inactive;

                case "LastModifiedByUid":
                    return LastModifiedByUid;

                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        return null;
                    }
                    // The value is returned through the getter, so it is in local time, not in the
                    // UTC form stored in the row.
                    return LastModifiedDate;


                // Relation names are handled here too, so the related objects can be reached
                // through the same generic interface as plain columns.
                case "CalendarTemplateHead":
                    return CalendarTemplateHead;

                case "Provider":
                    return Provider;

                default:
                    // Any name not listed here is passed on to the base entity.
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "CalendarTemplateDayUid":
                    // For Guid columns, null is stored as Guid.Empty rather than DBNull.
                    CalendarTemplateDayUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid));
                    return;

                case "CalendarTemplateHeadUid":
                    CalendarTemplateHeadUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid));
                    return;

                case "TemplateDay":
                    if (value == null)
                    {
                        // For nullable columns, null writes DBNull directly under the write lock
                        // and bypasses the typed setter.
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName, () =>
                        {
                            return Row["TemplateDay"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        // Convert.ChangeType throws OverflowException when the value is outside
                        // the Int16 range (-32768 to 32767), and throws for a value that cannot be
                        // converted to short.
                        TemplateDay = (short)Convert.ChangeType(value,typeof(short));
                    }
                    return;

                case "ProviderUid":
                    ProviderUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid));
                    return;

                case "IsOpen":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName, () =>
                        {
                            return Row["IsOpen"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        IsOpen = (bool)Convert.ChangeType(value,typeof(bool));
                    }
                    return;

                case "StartTime":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName, () =>
                        {
                            return Row["StartTime"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        StartTime = (short)Convert.ChangeType(value,typeof(short));
                    }
                    return;

                case "EndTime":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName, () =>
                        {
                            return Row["EndTime"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        EndTime = (short)Convert.ChangeType(value,typeof(short));
                    }
                    return;

                case "Inactive":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName, () =>
                        {
                            return Row["Inactive"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        Inactive = (bool)Convert.ChangeType(value,typeof(bool));
                    }
                    return;

                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value,typeof(Guid));
                    return;

                case "LastModifiedDate":
                    if (value == null)
                    {
                        EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName, () =>
                        {
                            return Row["LastModifiedDate"] = DBNull.Value;
                        });
                    }
                    else
                    {
                        LastModifiedDate = (DateTime)Convert.ChangeType(value,typeof(DateTime));
                    }
                    return;

                default:
                    // Unknown names are delegated to the base class, which keeps the same routing
                    // as GetProperty.
                    base.SetProperty (propName, value);
                    return;
            }
        }

    }

    /// <summary>
    /// Holds a collection of ListCalendarTemplateDay objects referenced by a relationship
    /// </summary>
    [ExcludeFromCodeCoverage] 
    public class ListCalendarTemplateDayRelation: ObjectRelationBase<ListCalendarTemplateDay>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eo">Entity object that creates the relationships</param>
        /// <param name="aRelation">Name of the relation</param>
        public ListCalendarTemplateDayRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eo">Entity object that creates the relationships</param>
        /// <param name="aRelation">Name of the relation</param>
        /// <param name="updateRule">Desired cascading rule on update</param>
        /// <param name="deleteRule">Desired cascading rule on delete</param>
        public ListCalendarTemplateDayRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Method to get a list of ListCalendarTemplateDay objects which are read-only. Changes to these objects will not be saved in database. 
        /// </summary>
        /// <returns>List of ListCalendarTemplateDay objects which are marked as read-only</returns>
        public IEntityObjectList<ListCalendarTemplateDay> GetReadOnlyList()
        {
            IEntityObjectList<ListCalendarTemplateDay> newlist = ObjectContext.EntityMapFactory.CreateEntityList<ListCalendarTemplateDay>() as IEntityObjectList<ListCalendarTemplateDay>;
            // The copies are marked read-only, so changes made to them will not be saved to the
            // database.
            CopyToListAndMakeReadOnly(newlist);

            return newlist;
        }

        /// <summary>
        /// Method to get a sorted list of ListCalendarTemplateDay objects based on the supplied property name and direction
        /// </summary>
        /// <param name="propName">Property name to sort by</param>
        /// <param name="dir">Direction of the sort</param>
        /// <returns></returns>
        public IEntityObjectList<ListCalendarTemplateDay> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListCalendarTemplateDay> newlist = ObjectContext.EntityMapFactory.CreateEntityList<ListCalendarTemplateDay>() as IEntityObjectList<ListCalendarTemplateDay>;
            // Sorting is done on a new list, so the order of the relation itself is left as it
            // was.
            CopyToListAndSort(newlist, propName, dir);

            return newlist;
        }

        /// <summary>
        /// Method to get a sorted list of ListCalendarTemplateDay objects based on the supplied property names and direction
        /// </summary>
        /// <param name="propertyNames">Array of property names to sort by</param>
        /// <param name="dir">Direction of the sort</param>
        /// <returns></returns>
        public IEntityObjectList<ListCalendarTemplateDay> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListCalendarTemplateDay> newlist = ObjectContext.EntityMapFactory.CreateEntityList<ListCalendarTemplateDay>() as IEntityObjectList<ListCalendarTemplateDay>;
            CopyToListAndSort(newlist, propertyNames, dir);

            return newlist;
        }

        /// <summary>
        /// Method to get a sorted list of ListCalendarTemplateDay objects based on the supplied comparer
        /// </summary>
        /// <param name="comparer">Comparer used to sort the objects</param>
        /// <returns></returns>
        public IEntityObjectList<ListCalendarTemplateDay> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListCalendarTemplateDay> newlist = ObjectContext.EntityMapFactory.CreateEntityList<ListCalendarTemplateDay>() as IEntityObjectList<ListCalendarTemplateDay>;
            CopyToListAndSort(newlist, comparer);

            return newlist;
        }

        /// <summary>
        /// Method to get ListCalendarTemplateDay objects list based on the given Qualifier
        /// </summary>
        /// <param name="qualifierFormat">Format to create the Qualifier object</param>
        /// <param name="parameters">List of parameters to format into the string</param>
        /// <returns></returns>
        public IEntityObjectList<ListCalendarTemplateDay> Find(string qualifierFormat, params object[] parameters)
        {
            return base.Find(qualifierFormat, parameters) as IEntityObjectList<ListCalendarTemplateDay>;
        }
    }

    /// <summary>
    /// Factory for ListCalendarTemplateDay objects
    /// </summary>
    [ExcludeFromCodeCoverage] 
    public class ListCalendarTemplateDayFactory : ObjectFactoryTable<ListCalendarTemplateDay>
    {
        public ListCalendarTemplateDayFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Method to create the ListCalendarTemplateDay object
        /// </summary>
        /// <param name="pkvalue">primary key value of the the ListCalendarTemplateDay to be created</param>
        /// <returns></returns>
        public ListCalendarTemplateDay CreateObject(Guid pkvalue)
        {
            // The key is wrapped in a one-element array because the base factory works with
            // composite keys given as arrays.
            return CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Method to replace the ListCalendarTemplateDay object
        /// </summary>
        /// <param name="arg0">primary key value of the the ListCalendarTemplateDay to be replaced</param>
        /// <returns></returns>
        public ListCalendarTemplateDay ReplaceObject(Guid arg0)
        {
            // The object is reloaded by key, and the reloaded instance is returned as a
            // ListCalendarTemplateDay.
            return (ListCalendarTemplateDay)ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Method to find the ListCalendarTemplateDay matching the given primary key value
        /// </summary>
        /// <param name="arg0">primary key value of the the ListCalendarTemplateDay to be found</param>
        /// <returns></returns>
        public ListCalendarTemplateDay FindObject(Guid arg0)
        {
            // The key is passed as a one-element array, the composite-key form used by the base
            // FindObject.
            return (ListCalendarTemplateDay)base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Method to get one or more ListCalendarTemplateDay objects based on the given Qualifier
        /// </summary>
        /// <param name="q">Qualifier object which defines criteria to search the database.</param>
        /// <returns></returns>
        public IEntityObjectList<ListCalendarTemplateDay> Find(Qualifier q)
        {
            return base.Find(q) as IEntityObjectList<ListCalendarTemplateDay>;
        }

        /// <summary>
        /// Method to get ListCalendarTemplateDay objects list based on the given Qualifier
        /// </summary>
        /// <param name="qualifierFormat">Format to create the Qualifier object</param>
        /// <param name="parameters">List of parameters to format into the string</param>
        /// <returns></returns>
        public IEntityObjectList<ListCalendarTemplateDay> Find(string qualifierFormat, params object[] parameters)
        {
            // The format and its parameters are combined into a Qualifier before the query is run.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q) as IEntityObjectList<ListCalendarTemplateDay>; 
        }

        /// <summary>
        /// Method to get a list of ListCalendarTemplateDay objects by executing the given stored procedure
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure</param>
        /// <param name="args">Parameters of the stored procedure</param>
        /// <returns></returns>
        public IEntityObjectList<ListCalendarTemplateDay> FetchEntityList(string sSPName, params object[] args)
        {
            // A direct cast is used here, so a result that is not a list of this entity throws an
            // InvalidCastException. The Find methods use "as" and return null in that case
            // instead.
            return (IEntityObjectList<ListCalendarTemplateDay>)FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Method to get all objects of type ListCalendarTemplateDay
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<ListCalendarTemplateDay> FindAllObjects()
        {
            return (IEntityObjectList<ListCalendarTemplateDay>)base.FindAllObjects();
        }

        /// <summary>
        /// Method to replace a list of ListCalendarTemplateDay objects by executing the given stored procedure name with variable number of parameters
        /// </summary>
        /// <param name="sSPName">Name of the stored procedure</param>
        /// <param name="args">Parameters of the stored procedure</param>
        public IEntityObjectList<ListCalendarTemplateDay> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context rather than the factory base, and the result list is
            // cast directly.
            return (IEntityObjectList<ListCalendarTemplateDay>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Method to get ListCalendarTemplateDay objects list with limited number of records based on the given Qualifier
        /// </summary>
        /// <param name="limit">Number of records to limit</param>
        /// <param name="qualifierFormat">Format to create the Qualifier object</param>
        /// <param name="parameters">List of parameters to format into the string</param>
        /// <returns></returns>
        public IEntityObjectList<ListCalendarTemplateDay> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The query is run with the limit applied, and at most limit records are returned.
            return FindWithLimit(limit, q) as IEntityObjectList<ListCalendarTemplateDay>;
        }
    }
}
