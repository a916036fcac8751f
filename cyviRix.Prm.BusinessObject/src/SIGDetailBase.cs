/*
 * Maps one SIG detail database row onto typed properties, and supplies a relation collection type
 * and a factory for such rows. Each property reads or writes a named DataRow column through
 * GetRowValue and SetRowValue, while the string-keyed GetProperty, SetProperty and IsDBNullValue
 * switch over the same column names so callers can work by name. Nullable columns are cleared by
 * writing DBNull to the row directly under the context's write lock for this table. The
 * constructor seeds defaults on newly created rows before registering the eRxOutboundSIGDetail and
 * MedicationSIG relations. The factory and relation classes wrap the framework's generic lookups
 * and cast their results to SIGDetail lists.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Row-backed entity; both reads and writes of Row go through Context.EntityObjectLock keyed by
    /// emap.TableName, either directly or through the framework row helpers.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SIGDetailBase : EntityObject<SIGDetail>
    {
        /// <summary>
        /// Built once in the constructor and handed out unchanged by the eRxOutboundSIGDetail
        /// property, so every caller shares this one collection object.
        /// </summary>
        private readonly eRxOutboundRelation _eRxOutboundSIGDetail;
        /// <summary>
        /// Defaults are applied only when IsCreated is set, and each one only when its column is
        /// still DBNull, so values already placed in the row are kept; all four writes run inside
        /// one write lock on the table.
        /// </summary>
        public SIGDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // The primary key gets a fresh Guid so a new row is identifiable before it is
                    // saved.
                    if (Row["SIGDetailUid"] == DBNull.Value) Row["SIGDetailUid"] = Guid.NewGuid();
                    if (Row["DisplayOrder"] == DBNull.Value) Row["DisplayOrder"] = 0;
                    // Stored as UTC; the LastModifiedDate getter converts it to local time when
                    // read.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = 1;
                });
            }
            // Both update and delete rules are Rule.None for this collection relation.
            _eRxOutboundSIGDetail = new eRxOutboundRelation(this, "eRxOutboundSIGDetail", Rule.None, Rule.None);
            AddRelation("eRxOutboundSIGDetail", EntityMap.GetRelationInfo("eRxOutboundSIGDetail"), _eRxOutboundSIGDetail);
            // No collection object is passed here; the MedicationSIG property resolves this
            // relation on demand from the MedicationSIGUid column.
            AddRelation("MedicationSIG", EntityMap.GetRelationInfo("MedicationSIG"));
        }
        // Properties
        public virtual Guid SIGDetailUid
        {
            get { return GetRowValue<Guid>("SIGDetailUid", false); }
            set { SetRowValue<Guid>("SIGDetailUid", value, true); }
        }
        public virtual Guid MedicationSIGUid
        {
            get { return GetRowValue<Guid>("MedicationSIGUid", false); }
            set { SetRowValue<Guid>("MedicationSIGUid", value, false); }
        }
        public virtual Guid DispensableUid
        {
            get { return GetRowValue<Guid>("DispensableUid", false); }
            set { SetRowValue<Guid>("DispensableUid", value, false); }
        }
        public virtual String DosageQuantity
        {
            get { return GetRowValue<String>("DosageQuantity", false); }
            set { SetRowValue<String>("DosageQuantity", value, false); }
        }
        public virtual String DosageUnit
        {
            get { return GetRowValue<String>("DosageUnit", false); }
            set { SetRowValue<String>("DosageUnit", value, false); }
        }
        public virtual String Frequency
        {
            get { return GetRowValue<String>("Frequency", false); }
            set { SetRowValue<String>("Frequency", value, false); }
        }
        public virtual String Quantity
        {
            get { return GetRowValue<String>("Quantity", false); }
            set { SetRowValue<String>("Quantity", value, false); }
        }
        public virtual NeoDate ItemStartDate
        {
            get { return GetRowValue<NeoDate>("ItemStartDate", false); }
            // The row receives value.DateTime rather than the NeoDate wrapper itself.
            set { SetRowValue<NeoDate>("ItemStartDate", value.DateTime, false); }
        }
        public virtual NeoDate ItemStopDate
        {
            get { return GetRowValue<NeoDate>("ItemStopDate", false); }
            set { SetRowValue<NeoDate>("ItemStopDate", value.DateTime, false); }
        }
        public virtual Int16 Duration
        {
            get { return GetRowValue<Int16>("Duration", false); }
            set { SetRowValue<Int16>("Duration", value, false); }
        }
        /// <summary>
        /// Nullable view of Duration: the getter returns null when the column holds DBNull,
        /// otherwise the Duration property's value; for example a row value of 5 yields 5. The
        /// setter writes DBNull for null and otherwise routes through the Duration setter, all
        /// inside the table write lock.
        /// </summary>
        public virtual Int16? DurationNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<Int16?>(emap.TableName, 
                    () => { var v = Row["Duration"]; return v == DBNull.Value ? (Int16?)null : Duration; });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null) Row["Duration"] = DBNull.Value;
                    else Duration = (Int16)value;
                });
            }
        }
        public virtual String Comment
        {
            get { return GetRowValue<String>("Comment", false); }
            set { SetRowValue<String>("Comment", value, false); }
        }
        public virtual String SIGComment
        {
            get { return GetRowValue<String>("SIGComment", false); }
            set { SetRowValue<String>("SIGComment", value, false); }
        }
        public virtual String InternalNote
        {
            get { return GetRowValue<String>("InternalNote", false); }
            set { SetRowValue<String>("InternalNote", value, false); }
        }
        /// <summary>
        /// Unlike most columns, this one and SIGDetailUid, LastModifiedDate and UserDefined are
        /// read or written with the flag set to true; these are the columns the constructor seeds.
        /// </summary>
        public virtual Int16 DisplayOrder
        {
            get { return GetRowValue<Int16>("DisplayOrder", true); }
            set { SetRowValue<Int16>("DisplayOrder", value, true); }
        }
        public virtual String Direction
        {
            get { return GetRowValue<String>("Direction", false); }
            set { SetRowValue<String>("Direction", value, false); }
        }
        public virtual String SIGText
        {
            get { return GetRowValue<String>("SIGText", false); }
            set { SetRowValue<String>("SIGText", value, false); }
        }
        public virtual String XML_SIG
        {
            get { return GetRowValue<String>("XML_SIG", false); }
            set { SetRowValue<String>("XML_SIG", value, false); }
        }
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }
        /// <summary>
        /// Kept as UTC in the row and shown in local time. DateTime.MinValue passes through
        /// unchanged in both directions so an unset value is not shifted; for example 12:00 stored,
        /// read in a UTC+2 zone, gives 14:00, and setting 14:00 there stores 12:00 again.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get { var v = GetRowValue<DateTime>("LastModifiedDate", true); return v == DateTime.MinValue ? v : v.ToLocalTime(); }
            set { var v = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", v == DateTime.MinValue ? v : v.ToUniversalTime(), true); }
        }
        public virtual Int16 UserDefined
        {
            get { return GetRowValue<Int16>("UserDefined", true); }
            set { SetRowValue<Int16>("UserDefined", value, true); }
        }
        public virtual String Action
        {
            get { return GetRowValue<String>("Action", false); }
            set { SetRowValue<String>("Action", value, false); }
        }
        // ObjectRelations
        public virtual MedicationSIG MedicationSIG
        {
            // The foreign key is read under the read lock, but the related object is fetched
            // afterwards outside it; a DBNull key yields null instead of a lookup.
            get 
            {
                var v = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => Row["MedicationSIGUid"]);
                if (v != DBNull.Value)
                    return (MedicationSIG)GetRelatedObject("MedicationSIG", v);
                return null;
            }
            set
            {
                // Links the given MedicationSIG by copying its MedicationSIGUid into this row's
                // MedicationSIGUid column.
                SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
            }
        }
        /// <summary>
        /// Same lookup as MedicationSIG, except the object is loaded from the context table with
        /// LoadRules.Preferred, and the whole lookup runs inside the read lock.
        /// </summary>
        public virtual MedicationSIG MedicationSIGPreferred
        {
            get { return Context.EntityObjectLock.PerformUsingReadLock<MedicationSIG>(emap.TableName, () => { var v = Row["MedicationSIGUid"]; if (v != DBNull.Value) return Context.GetObjectFromTable<MedicationSIG>(v, ObjectContext.LoadRules.Preferred); return null; }); }
            set
            {
                SetRelatedObject(value, "MedicationSIGUid", "MedicationSIGUid");
            }
        }
        // ObjectRelations to list
        public eRxOutboundRelation eRxOutboundSIGDetail
        {
            get
            {
                return _eRxOutboundSIGDetail;
            }
        }
        /// <summary>
        /// Answers per column under the read lock; any name not listed, including the relation name
        /// MedicationSIG, returns false instead of being passed to the base class.
        /// </summary>
        public override bool IsDBNullValue(String propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "SIGDetailUid": return (Row["SIGDetailUid"] == DBNull.Value);
                    case "MedicationSIGUid": return (Row["MedicationSIGUid"] == DBNull.Value);
                    case "DispensableUid": return (Row["DispensableUid"] == DBNull.Value);
                    case "DosageQuantity": return (Row["DosageQuantity"] == DBNull.Value);
                    case "DosageUnit": return (Row["DosageUnit"] == DBNull.Value);
                    case "Frequency": return (Row["Frequency"] == DBNull.Value);
                    case "Quantity": return (Row["Quantity"] == DBNull.Value);
                    case "ItemStartDate": return (Row["ItemStartDate"] == DBNull.Value);
                    case "ItemStopDate": return (Row["ItemStopDate"] == DBNull.Value);
                    case "Duration": return (Row["Duration"] == DBNull.Value);
                    case "Comment": return (Row["Comment"] == DBNull.Value);
                    case "SIGComment": return (Row["SIGComment"] == DBNull.Value);
                    case "InternalNote": return (Row["InternalNote"] == DBNull.Value);
                    case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value);
                    case "Direction": return (Row["Direction"] == DBNull.Value);
                    case "SIGText": return (Row["SIGText"] == DBNull.Value);
                    case "XML_SIG": return (Row["XML_SIG"] == DBNull.Value);
                    case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
                    case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
                    case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
                    case "Action": return (Row["Action"] == DBNull.Value);
                    default: return false;
                }
            });
        }
        /// <summary>
        /// The non-short-circuit &amp; evaluates all three checks; these are the three columns the
        /// constructor fills, so a newly created object is complete as soon as it is constructed.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (Row["SIGDetailUid"] != DBNull.Value & Row["DisplayOrder"] != DBNull.Value & Row["UserDefined"] != DBNull.Value);
            }
        }
        /// <summary>
        /// Nullable columns return null when the row holds DBNull, otherwise the typed property
        /// boxed as object; the four Guid columns skip that check and always go through their
        /// properties. Names not listed fall to the base class.
        /// </summary>
        public override object GetProperty(String propName)
        {
            switch (propName)
            {
                case "SIGDetailUid": return SIGDetailUid;
                case "MedicationSIGUid": return MedicationSIGUid;
                case "DispensableUid": return DispensableUid;
                case "DosageQuantity": return (Row["DosageQuantity"] == DBNull.Value) ? null : DosageQuantity;
                case "DosageUnit": return (Row["DosageUnit"] == DBNull.Value) ? null : DosageUnit;
                case "Frequency": return (Row["Frequency"] == DBNull.Value) ? null : Frequency;
                case "Quantity": return (Row["Quantity"] == DBNull.Value) ? null : Quantity;
                case "ItemStartDate": return (Row["ItemStartDate"] == DBNull.Value) ? null : ItemStartDate;
                case "ItemStopDate": return (Row["ItemStopDate"] == DBNull.Value) ? null : ItemStopDate;
                // The cast to object lets the conditional mix null with an Int16.
                case "Duration": return (Row["Duration"] == DBNull.Value) ? null : (object)Duration;
                case "Comment": return (Row["Comment"] == DBNull.Value) ? null : Comment;
                case "SIGComment": return (Row["SIGComment"] == DBNull.Value) ? null : SIGComment;
                case "InternalNote": return (Row["InternalNote"] == DBNull.Value) ? null : InternalNote;
                case "DisplayOrder": return (Row["DisplayOrder"] == DBNull.Value) ? null : (object)DisplayOrder;
                case "Direction": return (Row["Direction"] == DBNull.Value) ? null : Direction;
                case "SIGText": return (Row["SIGText"] == DBNull.Value) ? null : SIGText;
                case "XML_SIG": return (Row["XML_SIG"] == DBNull.Value) ? null : XML_SIG;
                case "LastModifiedByUid": return LastModifiedByUid;
                case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
                case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
                case "Action": return (Row["Action"] == DBNull.Value) ? null : Action;
                // The only relation exposed by name here; it yields null when MedicationSIGUid is
                // DBNull.
                case "MedicationSIG": return MedicationSIG;
                default: return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// Converts a loosely typed value and routes it through the typed setter. For the Guid
        /// columns null becomes Guid.Empty rather than DBNull; for all other columns null writes
        /// DBNull under the write lock. Conversion uses Convert.ChangeType, so "7" for Duration
        /// becomes 7, while "abc" throws FormatException and 40000 throws OverflowException.
        /// </summary>
        public override void SetProperty(String propName, object value)
        {
            switch (propName)
            {
                // Null is replaced with Guid.Empty before conversion, so this column is never set
                // to DBNull through this method.
                case "SIGDetailUid": SIGDetailUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "MedicationSIGUid": MedicationSIGUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "DispensableUid": DispensableUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "DosageQuantity":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DosageQuantity"] = DBNull.Value; });
                    else DosageQuantity = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "DosageUnit":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DosageUnit"] = DBNull.Value; });
                    else DosageUnit = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "Frequency":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Frequency"] = DBNull.Value; });
                    else Frequency = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "Quantity":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Quantity"] = DBNull.Value; });
                    else Quantity = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "ItemStartDate":
                    // Non-null input is wrapped in a new NeoDate; the ItemStartDate setter then
                    // stores its DateTime.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ItemStartDate"] = DBNull.Value; });
                    else ItemStartDate = new NeoDate(value);
                    break;
                case "ItemStopDate":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ItemStopDate"] = DBNull.Value; });
                    else ItemStopDate = new NeoDate(value);
                    break;
                case "Duration":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Duration"] = DBNull.Value; });
                    else Duration = (Int16)Convert.ChangeType(value, typeof(Int16));
                    break;
                case "Comment":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Comment"] = DBNull.Value; });
                    else Comment = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "SIGComment":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SIGComment"] = DBNull.Value; });
                    else SIGComment = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "InternalNote":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["InternalNote"] = DBNull.Value; });
                    else InternalNote = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "DisplayOrder":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["DisplayOrder"] = DBNull.Value; });
                    else DisplayOrder = (Int16)Convert.ChangeType(value, typeof(Int16));
                    break;
                case "Direction":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Direction"] = DBNull.Value; });
                    else Direction = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "SIGText":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SIGText"] = DBNull.Value; });
                    else SIGText = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "XML_SIG":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["XML_SIG"] = DBNull.Value; });
                    else XML_SIG = (String)Convert.ChangeType(value, typeof(String));
                    break;
                case "LastModifiedByUid": LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
                case "LastModifiedDate":
                    // Going through the LastModifiedDate property means a non-null value is
                    // converted to UTC before it is stored, except DateTime.MinValue.
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
                    else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "UserDefined":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
                    else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
                    break;
                case "Action":
                    if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Action"] = DBNull.Value; });
                    else Action = (String)Convert.ChangeType(value, typeof(String));
                    break;
                default:
                    // Names not handled here are passed to the base class unchanged.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
    /// <summary>
    /// Collection of SIGDetail objects on the far side of a relation; each list helper creates a
    /// new empty list from the entity map factory and lets a base copy routine fill it, so the
    /// returned list is separate from the relation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SIGDetailRelation : ObjectRelationBase<SIGDetail>
    {
        public SIGDetailRelation(IEntityObject eo, String aRelation)
            : base(eo, aRelation)
        {

        }
        public SIGDetailRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {

        }
        /// <summary>
        /// The copy is made read-only by the base routine; the relation itself stays editable.
        /// </summary>
        public IEntityObjectList<SIGDetail> GetReadOnlyList()
        {
            IEntityObjectList<SIGDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<SIGDetail>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Sorts the copy by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<SIGDetail> GetSortedList(String propName, SortDirection dir)
        {
            IEntityObjectList<SIGDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<SIGDetail>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Sorts the copy by several property names in order, all sharing one direction.
        /// </summary>
        public IEntityObjectList<SIGDetail> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<SIGDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<SIGDetail>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Ordering is decided entirely by the supplied non-generic comparer.
        /// </summary>
        public IEntityObjectList<SIGDetail> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<SIGDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<SIGDetail>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// The base result is cast through object to the typed SIGDetail list.
        /// </summary>
        public IEntityObjectList<SIGDetail> Find(String qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<SIGDetail>)(object)base.Find(qualifierFormat, parameters);
        }
    }
    /// <summary>
    /// Entry point for loading and creating SIGDetail objects; every key-based method wraps its
    /// single Guid in a one-element array, matching the one-column SIGDetailUid key.
    /// </summary>
    [ExcludeFromCodeCoverage]   
    public class SIGDetailFactory : ObjectFactoryTable<SIGDetail>
    {
        public SIGDetailFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Creates an object for the given key value through the base factory.
        /// </summary>
        public SIGDetail CreateObject(Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }
        /// <summary>
        /// Delegates to ReloadObject, so the object for this key is loaded again rather than merely
        /// looked up.
        /// </summary>
        public SIGDetail ReplaceObject(Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }
        /// <summary>
        /// Looks up an existing object by its key through the base factory.
        /// </summary>
        public SIGDetail FindObject(Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
        public IEntityObjectList<SIGDetail> Find(Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Builds a Qualifier from the format string and parameters, then uses the same base search
        /// as Find(Qualifier).
        /// </summary>
        public IEntityObjectList<SIGDetail> Find(String qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure with the given arguments and casts the result to a
        /// SIGDetail list.
        /// </summary>
        public IEntityObjectList<SIGDetail> FetchEntityList(String sSPName, params object[] args)
        {
            return (IEntityObjectList<SIGDetail>)(object)FindStoredProcedure(sSPName, args);
        }
        /// <summary>
        /// Returns every SIGDetail object the base factory can find, cast to the typed list.
        /// </summary>
        public IEntityObjectList<SIGDetail> FindAllObjects()
        {
            return (IEntityObjectList<SIGDetail>)(object)base.FindAllObjects();
        }
        /// <summary>
        /// Unlike FetchEntityList, this goes through the context's ReplaceEntityList rather than
        /// the factory's own stored-procedure lookup.
        /// </summary>
        public IEntityObjectList<SIGDetail> ReplaceEntityList(String sSPName, params object[] args)
        {
            return (IEntityObjectList<SIGDetail>)(object)base.Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// Same qualifier formatting as Find, with the result count capped by limit.
        /// </summary>
        public IEntityObjectList<SIGDetail> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<SIGDetail>)(object)base.FindWithLimit(limit, q);
        }
    }
}
