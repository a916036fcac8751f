/*
 * Wraps one DataRow of the print set detail table as an entity object, together with a relation
 * collection of such entities and a factory that creates, reloads and queries them. The entity's
 * typed properties read and write columns through GetRowValue and SetRowValue. The constructor,
 * the relation getters and the null branches of SetProperty instead touch Row directly under the
 * context's per-table read or write lock, keyed by emap.TableName. The name-based GetProperty and
 * SetProperty switches route a property name to those typed members and hand any other name to the
 * base class. Each foreign-key column backs both a plain getter and a Preferred getter, and both
 * the factory and the relation class return lists built by ObjectContext.EntityMapFactory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrintSetDetailBase : EntityObject<PrintSetDetail>
    {

        /// <summary>
        /// Defaults are filled only when IsCreated is true, and only for columns still holding
        /// DBNull, so values already put into a new row are kept. The fill runs inside a single
        /// write lock on the table. The four relations are registered for every instance, whether
        /// new or loaded.
        /// </summary>
        public PrintSetDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                    if (Row["PrintSetDetailUid"] == DBNull.Value)
                    {
                        // A new row gets its primary key here, so PrintSetDetailUid is set before
                        // any caller reads it.
                        Row["PrintSetDetailUid"] = Guid.NewGuid();
                    }
                    if (Row["Inactive"] == DBNull.Value)
                    {
                        Row["Inactive"] = false;
                    }
                    if (Row["UserDefined"] == DBNull.Value)
                    {
                        Row["UserDefined"] = 1;
                    }
                    if (Row["UseEducationForm"] == DBNull.Value)
                    {
                        Row["UseEducationForm"] = false;
                    }
                    if (Row["OffsetTop"] == DBNull.Value)
                    {
                        Row["OffsetTop"] = 0;
                    }
                    if (Row["OffsetLeft"] == DBNull.Value)
                    {
                        Row["OffsetLeft"] = 0;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // The default is taken in UTC because LastModifiedDate stores UTC and
                        // converts to local time only when read.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                });
            }
            
            // Registers each relation under the name that GetProperty later exposes, using the
            // relation info from the entity map.
            AddRelation("CustomNotePrint", EntityMap.GetRelationInfo("CustomNotePrint"));
            AddRelation("PrintSet", EntityMap.GetRelationInfo("PrintSet"));
            AddRelation("Report", EntityMap.GetRelationInfo("Report"));
            AddRelation("ViewReportDefinition", EntityMap.GetRelationInfo("ViewReportDefinition"));
        }

        /// <summary>
        /// Primary key column.
        /// </summary>
        public virtual Guid PrintSetDetailUid
        {
            get
            {
                return GetRowValue<Guid>("PrintSetDetailUid", false);
            }
            set
            {
                SetRowValue<Guid>("PrintSetDetailUid", value, true);
            }
        }

        /// <summary>
        /// One of the four non-nullable flag/number columns that both the constructor default and
        /// IsComplete cover.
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

        public virtual Int16 UserDefined
        {
            get
            {
                return GetRowValue<Int16>("UserDefined", true);
            }
            set
            {
                SetRowValue<Int16>("UserDefined", value, true);
            }
        }

        /// <summary>
        /// Foreign key read by the PrintSet and PrintSetPreferred getters.
        /// </summary>
        public virtual Guid PrintSetUid
        {
            get
            {
                return GetRowValue<Guid>("PrintSetUid", false);
            }
            set
            {
                SetRowValue<Guid>("PrintSetUid", value, false);
            }
        }

        /// <summary>
        /// Foreign key shared by the Report and ViewReportDefinition relations.
        /// </summary>
        public virtual Guid ReportUid
        {
            get
            {
                return GetRowValue<Guid>("ReportUid", false);
            }
            set
            {
                SetRowValue<Guid>("ReportUid", value, false);
            }
        }

        public virtual bool UseEducationForm
        {
            get
            {
                return GetRowValue<bool>("UseEducationForm", true);
            }
            set
            {
                SetRowValue<bool>("UseEducationForm", value, true);
            }
        }

        public virtual String PrinterName
        {
            get
            {
                return GetRowValue<String>("PrinterName", false);
            }
            set
            {
                SetRowValue<String>("PrinterName", value, false);
            }
        }

        public virtual String PrinterDeviceID
        {
            get
            {
                return GetRowValue<String>("PrinterDeviceID", false);
            }
            set
            {
                SetRowValue<String>("PrinterDeviceID", value, false);
            }
        }

        /// <summary>
        /// Raw byte array kept as stored. SetProperty clears it by writing DBNull rather than
        /// calling this setter.
        /// </summary>
        public virtual Byte[] PrinterSettings
        {
            get
            {
                return GetRowValue<Byte[]>("PrinterSettings", false);
            }
            set
            {
                SetRowValue<Byte[]>("PrinterSettings", value, false);
            }
        }

        /// <summary>
        /// Offsets are decimal columns that default to 0 on a new row.
        /// </summary>
        public virtual decimal OffsetTop
        {
            get
            {
                return GetRowValue<decimal>("OffsetTop", true);
            }
            set
            {
                SetRowValue<decimal>("OffsetTop", value, true);
            }
        }

        public virtual decimal OffsetLeft
        {
            get
            {
                return GetRowValue<decimal>("OffsetLeft", true);
            }
            set
            {
                SetRowValue<decimal>("OffsetLeft", value, true);
            }
        }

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
        /// Stored in UTC and shown in local time. DateTime.MinValue passes through both ways
        /// unchanged, so the unset marker never shifts. For example, at UTC+2, setting 10:00 local
        /// stores 08:00, and reading it back returns 10:00.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                var r = GetRowValue<DateTime>("LastModifiedDate", true);
                if (r != DateTime.MinValue)
                {
                    return r.ToLocalTime();
                }
                return r;
            }
            set
            {
                // Convert.ChangeType returns the same DateTime. ToUniversalTime leaves a Utc-kind
                // value as is and treats Local or Unspecified kinds as local time.
                DateTime d = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (d == DateTime.MinValue) ? d : d.ToUniversalTime(), true);
            }
        }

        public virtual Guid CustomNotePrintUid
        {
            get
            {
                return GetRowValue<Guid>("CustomNotePrintUid", false);
            }
            set
            {
                SetRowValue<Guid>("CustomNotePrintUid", value, false);
            }
        }

        /// <summary>
        /// Reads the foreign key under a read lock, then releases the lock before resolving
        /// "ListCustomNotePrint" through GetRelatedObject. A DBNull key returns null. The setter
        /// writes the related object's CustomNotePrintUid into this row's column of the same name.
        /// </summary>
        public virtual ListCustomNotePrint CustomNotePrint
        {
            get
            {
                var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CustomNotePrintUid"]);
                
                if (uid != DBNull.Value)
                {
                    return (ListCustomNotePrint)GetRelatedObject("ListCustomNotePrint", uid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "CustomNotePrintUid", "CustomNotePrintUid");
            }
        }

        /// <summary>
        /// Unlike CustomNotePrint, this getter resolves the object inside the read lock through
        /// Context.GetObjectFromTable with LoadRules.Preferred. It still returns null for a DBNull
        /// key.
        /// </summary>
        public virtual ListCustomNotePrint CustomNotePrintPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var test = Row["CustomNotePrintUid"];
                  
                    if (test != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListCustomNotePrint>(test, ObjectContext.LoadRules.Preferred);
                    }
            
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "CustomNotePrintUid", "CustomNotePrintUid");
            }
        }

        /// <summary>
        /// Follows the same key-then-resolve pattern on PrintSetUid, using entity name
        /// "ListPrintSet".
        /// </summary>
        public virtual ListPrintSet PrintSet
        {
            get
            {
                var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PrintSetUid"]);
                
                if (uid != DBNull.Value)
                {
                    return (ListPrintSet)GetRelatedObject("ListPrintSet", uid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "PrintSetUid", "PrintSetUid");
            }
        }

        /// <summary>
        /// Preferred lookup of the print set. It holds the read lock for the whole lookup.
        /// </summary>
        public virtual ListPrintSet PrintSetPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var test = Row["PrintSetUid"];
                  
                    if (test != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListPrintSet>(test, ObjectContext.LoadRules.Preferred);
                    }
            
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "PrintSetUid", "PrintSetUid");
            }
        }

        /// <summary>
        /// Resolves "ListReport" from ReportUid.
        /// </summary>
        public virtual ListReport Report
        {
            get
            {
                var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ReportUid"]);
                
                if (uid != DBNull.Value)
                {
                    return (ListReport)GetRelatedObject("ListReport", uid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "ReportUid", "ReportUid");
            }
        }

        /// <summary>
        /// Preferred lookup of the report through GetObjectFromTable.
        /// </summary>
        public virtual ListReport ReportPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var test = Row["ReportUid"];
                  
                    if (test != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ListReport>(test, ObjectContext.LoadRules.Preferred);
                    }
            
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ReportUid", "ReportUid");
            }
        }

        /// <summary>
        /// Reads the same ReportUid column as Report. Setting either relation rewrites that column,
        /// so Report and ViewReportDefinition always follow one key.
        /// </summary>
        public virtual ViewReportDefinition ViewReportDefinition
        {
            get
            {
                var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ReportUid"]);
                
                if (uid != DBNull.Value)
                {
                    return (ViewReportDefinition)GetRelatedObject("ViewReportDefinition", uid);
                }
                else
                {
                    return null;
                }
            }
            set
            {
                SetRelatedObject(value, "ReportUid", "ReportUid");
            }
        }

        /// <summary>
        /// Preferred lookup of the report definition, also keyed by ReportUid.
        /// </summary>
        public virtual ViewReportDefinition ViewReportDefinitionPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var test = Row["ReportUid"];
                  
                    if (test != DBNull.Value)
                    {
                        return Context.GetObjectFromTable<ViewReportDefinition>(test, ObjectContext.LoadRules.Preferred);
                    }
            
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "ReportUid", "ReportUid");
            }
        }

        /// <summary>
        /// Returns true only when propName names one of the fourteen listed columns and that column
        /// is DBNull. Relation names and unknown names yield false instead of going to the base
        /// class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                return (propName == "PrintSetDetailUid" && Row["PrintSetDetailUid"] == DBNull.Value
                 || propName == "Inactive" && Row["Inactive"] == DBNull.Value
                 || propName == "UserDefined" && Row["UserDefined"] == DBNull.Value
                 || propName == "PrintSetUid" && Row["PrintSetUid"] == DBNull.Value
                 || propName == "ReportUid" && Row["ReportUid"] == DBNull.Value
                 || propName == "UseEducationForm" && Row["UseEducationForm"] == DBNull.Value
                 || propName == "PrinterName" && Row["PrinterName"] == DBNull.Value
                 || propName == "PrinterDeviceID" && Row["PrinterDeviceID"] == DBNull.Value
                 || propName == "PrinterSettings" && Row["PrinterSettings"] == DBNull.Value
                 || propName == "OffsetTop" && Row["OffsetTop"] == DBNull.Value
                 || propName == "OffsetLeft" && Row["OffsetLeft"] == DBNull.Value
                 || propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value
                 || propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value
                 || propName == "CustomNotePrintUid" && Row["CustomNotePrintUid"] == DBNull.Value);
            });
        }

        /// <summary>
        /// Requires the six columns the constructor defaults, apart from LastModifiedDate. The
        /// foreign keys, printer fields and LastModifiedDate may stay DBNull on a complete row.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (Row["PrintSetDetailUid"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value
                    && Row["UseEducationForm"] != DBNull.Value
                    && Row["OffsetTop"] != DBNull.Value
                    && Row["OffsetLeft"] != DBNull.Value);
            }
        }

        /// <summary>
        /// Maps a property name to its value. Non-Guid columns report DBNull as null rather than as
        /// a typed default.
        /// </summary>
        public override object GetProperty(String propName)
        {
            switch(propName)
            {
                case "PrintSetDetailUid":
                    return PrintSetDetailUid;
                case "Inactive":
                    // Returns null for an unset flag so a caller can tell it apart from false.
                    if (Row["Inactive"] == DBNull.Value)
                    {
                        return null;
                    }
                    return Inactive;
                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value)
                    {
                        return null;
                    }
                    return UserDefined;
                // Guid columns have no DBNull check here, so the result is whatever the typed
                // getter returns.
                case "PrintSetUid":
                    return PrintSetUid;
                case "ReportUid":
                    return ReportUid;
                case "UseEducationForm":
                    if (Row["UseEducationForm"] == DBNull.Value)
                    {
                        return null;
                    }
                    return UseEducationForm;
                case "PrinterName":
                    if (Row["PrinterName"] == DBNull.Value)
                    {
                        return null;
                    }
                    return PrinterName;
                case "PrinterDeviceID":
                    if (Row["PrinterDeviceID"] == DBNull.Value)
                    {
                        return null;
                    }
                    return PrinterDeviceID;
                case "PrinterSettings":
                    if (Row["PrinterSettings"] == DBNull.Value)
                    {
                        return null;
                    }
                    return PrinterSettings;
                case "OffsetTop":
                    if (Row["OffsetTop"] == DBNull.Value)
                    {
                        return null;
                    }
                    return OffsetTop;
                case "OffsetLeft":
                    if (Row["OffsetLeft"] == DBNull.Value)
                    {
                        return null;
                    }
                    return OffsetLeft;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        return null;
                    }
                    return LastModifiedDate;
                case "CustomNotePrintUid":
                    return CustomNotePrintUid;
                // Relation names return the related object resolved through the plain getters, not
                // the Preferred ones.
                case "CustomNotePrint":
                    return CustomNotePrint;
                case "PrintSet":
                    return PrintSet;
                case "Report":
                    return Report;
                case "ViewReportDefinition":
                    return ViewReportDefinition;
                // Any other name goes to the base class.
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Converts the incoming value and assigns it through the typed property, so every setter
        /// rule applies, including UTC conversion for LastModifiedDate.
        /// </summary>
        public override void SetProperty(String propName, object value)
        {
            switch(propName)
            {
                case "PrintSetDetailUid":
                    // A null becomes Guid.Empty. Convert.ChangeType returns a Guid unchanged, but
                    // Guid has no conversion from other types, so a string such as a Guid's text
                    // throws InvalidCastException.
                    PrintSetDetailUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "Inactive":
                    // The typed property cannot hold null, so a null clears the column to DBNull
                    // directly under the write lock.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                    }
                    else
                    {
                        Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "UserDefined":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                    }
                    else
                    {
                        // Values are narrowed to Int16 by Convert.ChangeType. An int of 1 becomes
                        // 1, and one above 32767 throws OverflowException.
                        UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    }
                    break;
                case "PrintSetUid":
                    PrintSetUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "ReportUid":
                    ReportUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "UseEducationForm":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UseEducationForm"] = DBNull.Value);
                    }
                    else
                    {
                        UseEducationForm = (bool)Convert.ChangeType(value, typeof(bool));
                    }
                    break;
                case "PrinterName":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PrinterName"] = DBNull.Value);
                    }
                    else
                    {
                        PrinterName = (String)Convert.ChangeType(value, typeof(String));
                    }
                    break;
                case "PrinterDeviceID":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PrinterDeviceID"] = DBNull.Value);
                    }
                    else
                    {
                        PrinterDeviceID = (String)Convert.ChangeType(value, typeof(String));
                    }
                    break;
                case "PrinterSettings":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PrinterSettings"] = DBNull.Value);
                    }
                    else
                    {
                        // A byte array passes through Convert.ChangeType unchanged. Other types
                        // throw, because Byte[] has no conversion path.
                        PrinterSettings = (Byte[])Convert.ChangeType(value, typeof(Byte[]));
                    }
                    break;
                case "OffsetTop":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OffsetTop"] = DBNull.Value);
                    }
                    else
                    {
                        // Accepts any convertible number or numeric string. For example, 2.5 as a
                        // double or "2.5" both set the offset to 2.5m.
                        OffsetTop = (decimal)Convert.ChangeType(value, typeof(decimal));
                    }
                    break;
                case "OffsetLeft":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["OffsetLeft"] = DBNull.Value);
                    }
                    else
                    {
                        OffsetLeft = (decimal)Convert.ChangeType(value, typeof(decimal));
                    }
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                    }
                    else
                    {
                        // Passing through the property setter converts the date to UTC before it
                        // is stored.
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;
                case "CustomNotePrintUid":
                    CustomNotePrintUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                // Relation names are not handled here and fall to the base class along with
                // unknown names.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

    /// <summary>
    /// Typed wrapper over the base relation collection. Each list method creates a fresh list from
    /// the entity map factory and lets the base fill it, so the returned list is separate from the
    /// relation's contents.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrintSetDetailRelation : ObjectRelationBase<PrintSetDetail>
    {
        public PrintSetDetailRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        public PrintSetDetailRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// The base copies the relation's objects into the new list and makes that list read-only.
        /// </summary>
        public IEntityObjectList<PrintSetDetail> GetReadOnlyList()
        {
            IEntityObjectList<PrintSetDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<PrintSetDetail>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts by one property name in the given direction. Overloads below sort by several names
        /// or by a comparer.
        /// </summary>
        public IEntityObjectList<PrintSetDetail> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<PrintSetDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<PrintSetDetail>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<PrintSetDetail> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<PrintSetDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<PrintSetDetail>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<PrintSetDetail> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<PrintSetDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<PrintSetDetail>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Narrows the base result to the typed list. The cast assumes the base returns a
        /// PrintSetDetail list.
        /// </summary>
        public IEntityObjectList<PrintSetDetail> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<PrintSetDetail>)base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Table factory keyed by the single Guid primary key.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PrintSetDetailFactory : ObjectFactoryTable<PrintSetDetail>
    {
        public PrintSetDetailFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Wraps the key in a one-element array, since the base takes a composite key array.
        /// </summary>
        public PrintSetDetail CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Delegates to ReloadObject, so the object is reloaded from the store rather than newly
        /// created.
        /// </summary>
        public PrintSetDetail ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });;
        }

        /// <summary>
        /// Looks up an existing object by its primary key.
        /// </summary>
        public PrintSetDetail FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        public IEntityObjectList<PrintSetDetail> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and parameters before querying.
        /// </summary>
        public IEntityObjectList<PrintSetDetail> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Fills the list from the named stored procedure with the given arguments.
        /// </summary>
        public IEntityObjectList<PrintSetDetail> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<PrintSetDetail>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<PrintSetDetail> FindAllObjects()
        {
            return (IEntityObjectList<PrintSetDetail>)base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context's ReplaceEntityList rather than the factory base, then casts
        /// the result to the typed list.
        /// </summary>
        public IEntityObjectList<PrintSetDetail> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<PrintSetDetail>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Same as the formatted Find, except the base caps the number of returned objects at
        /// limit.
        /// </summary>
        public IEntityObjectList<PrintSetDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<PrintSetDetail>)base.FindWithLimit(limit, q);
        }
    }
}
