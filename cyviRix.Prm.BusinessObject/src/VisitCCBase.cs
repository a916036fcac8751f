/*
 * Wraps one DataRow of the VisitCC table as an entity object. Typed properties read and write its
 * columns through the base GetRowValue and SetRowValue helpers, and the related Visit, CCSystem,
 * ListSymptom and RelCCSystemSymptom objects are resolved from the foreign-key Guid columns. Raw
 * row access in the constructor, the relation getters, IsDBNullValue and the null branches of
 * SetProperty runs inside the context's EntityObjectLock, keyed by the table name. The constructor
 * fills defaults on new rows and registers relations. IsComplete, IsDBNullValue, GetProperty and
 * SetProperty expose the same columns by name for validation and data binding, mapping DBNull to
 * and from null.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Class VisitCCBase.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VisitCCBase : EntityObject<VisitCC>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VisitCCBase" /> class.
        /// </summary>
        /// <param name="aRow">A row.</param>
        /// <param name="aContext">A context.</param>
        public VisitCCBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults are applied only when the base reports the object as newly created, so rows
            // loaded from storage keep what they hold, DBNull included. The whole block runs under
            // one write lock on the table name.
            if (this.IsCreated)
                this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>
                    {
                        // Each column is filled only while it is still DBNull, so any value
                        // already placed in the row before construction is kept. Otherwise a new
                        // row gets a fresh random Guid as its key.
                        if(this.Row["VisitCCUid"] == DBNull.Value)
                            this.Row["VisitCCUid"] = Guid.NewGuid();
                        // A new row starts with DisplayOrder 0 and its four flags false, which
                        // covers most of the columns IsComplete requires.
                        if(this.Row["DisplayOrder"] == DBNull.Value)
                            this.Row["DisplayOrder"] = 0;
                        if(this.Row["NeedToReview"] == DBNull.Value)
                            this.Row["NeedToReview"] = false;
                        if(this.Row["ProviderReviewed"] == DBNull.Value)
                            this.Row["ProviderReviewed"] = false;
                        if(this.Row["IsDelete"] == DBNull.Value)
                            this.Row["IsDelete"] = false;
                        if(this.Row["IsAddendum"] == DBNull.Value)
                            this.Row["IsAddendum"] = false;
                        // The timestamp is written as UTC, the form the LastModifiedDate setter
                        // stores and its getter converts back from.
                        if(this.Row["LastModifiedDate"] == DBNull.Value)
                            this.Row["LastModifiedDate"] = DateTime.UtcNow;
                    });
            // Relations are registered on every instance, created or loaded, from the relation
            // info the entity map holds under the same name.
            this.AddRelation("CCSymptom", this.EntityMap.GetRelationInfo("CCSymptom"));
            this.AddRelation("CCSystem", this.EntityMap.GetRelationInfo("CCSystem"));
            this.AddRelation("RelCCSystemSymptom", this.EntityMap.GetRelationInfo("RelCCSystemSymptom"));
            this.AddRelation("Visit", this.EntityMap.GetRelationInfo("Visit"));
        }

        /// <summary>
        /// Gets or sets the visit cc uid.
        /// </summary>
        /// <value>The visit cc uid.</value>
        public virtual System.Guid VisitCCUid
        {
            get { return this.GetRowValue<System.Guid>("VisitCCUid", false); }
            set { this.SetRowValue<System.Guid>("VisitCCUid", value); }
        }

        public virtual System.Guid VisitUid
        {
            get { return this.GetRowValue<System.Guid>("VisitUid", false); }
            set { this.SetRowValue<System.Guid>("VisitUid", value); }
        }

        /// <summary>
        /// Unlike VisitUid, CCSystemUid and CCSymptomUid, this key is not checked by IsComplete, so
        /// a row can be complete without it.
        /// </summary>
        public virtual System.Guid RelCCSystemSymptomUid
        {
            get { return this.GetRowValue<System.Guid>("RelCCSystemSymptomUid", false); }
            set { this.SetRowValue<System.Guid>("RelCCSystemSymptomUid", value, false); }
        }

        public virtual System.Guid CCSystemUid
        {
            get { return this.GetRowValue<System.Guid>("CCSystemUid", false); }
            set { this.SetRowValue<System.Guid>("CCSystemUid", value); }
        }

        /// <summary>
        /// The name is kept in this row's own column, and the getter reads only that column, not
        /// the related CCSystem.
        /// </summary>
        public virtual string CCSystemName
        {
            get { return this.GetRowValue<string>("CCSystemName", false); }
            set { this.SetRowValue<string>("CCSystemName", value, false); }
        }

        public virtual System.Guid CCSymptomUid
        {
            get { return this.GetRowValue<System.Guid>("CCSymptomUid", false); }
            set { this.SetRowValue<System.Guid>("CCSymptomUid", value); }
        }

        public virtual string CCSymptomName
        {
            get { return this.GetRowValue<string>("CCSymptomName", false); }
            set { this.SetRowValue<string>("CCSymptomName", value, false); }
        }

        /// <summary>
        /// Defaulted to 0 by the constructor on new rows.
        /// </summary>
        public virtual int DisplayOrder
        {
            get { return this.GetRowValue<int>("DisplayOrder", true); }
            set { this.SetRowValue<int>("DisplayOrder", value); }
        }

        public virtual string Notes
        {
            get { return this.GetRowValue<string>("Notes", false); }
            set { this.SetRowValue<string>("Notes", value, false); }
        }

        public virtual string AddendumNotes
        {
            get { return this.GetRowValue<string>("AddendumNotes", false); }
            set { this.SetRowValue<string>("AddendumNotes", value, false); }
        }

        /// <summary>
        /// FollowupFlagNull gives a nullable view of this same column, and
        /// IsDBNullValue("FollowupFlag") tells whether it holds DBNull.
        /// </summary>
        public virtual short FollowupFlag
        {
            get { return this.GetRowValue<short>("FollowupFlag", false); }
            set { this.SetRowValue<short>("FollowupFlag", value, false); }
        }
        public virtual Nullable<short> FollowupFlagNull
        {
            get { 
                object v = null;
                // Checks the raw column under a read lock and yields null for DBNull. Otherwise it
                // returns the value read through FollowupFlag, so both properties report the same
                // number.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{ return (Nullable<short>)(((v = Row["FollowupFlag"]) != DBNull.Value) ? (Nullable<short>)FollowupFlag : null);});
            }

            set
            {
                    // A null value writes DBNull straight into the row, and any other value goes
                    // through the FollowupFlag setter. For example, setting 3 stores 3, while
                    // setting null makes IsDBNullValue("FollowupFlag") true.
                    this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () =>{if(!value.HasValue)Row["FollowupFlag"] = DBNull.Value;else FollowupFlag = value.Value;});
            }
        }

        public virtual bool NeedToReview
        {
            get { return this.GetRowValue<bool>("NeedToReview", true); }
            set { this.SetRowValue<bool>("NeedToReview", value); }
        }

        public virtual bool ProviderReviewed
        {
            get { return this.GetRowValue<bool>("ProviderReviewed", true); }
            set { this.SetRowValue<bool>("ProviderReviewed", value); }
        }

        public virtual string Preposition
        {
            get { return this.GetRowValue<string>("Preposition", false); }
            set { this.SetRowValue<string>("Preposition", value, false); }
        }

        public virtual bool IsDelete
        {
            get { return this.GetRowValue<bool>("IsDelete", true); }
            set { this.SetRowValue<bool>("IsDelete", value); }
        }

        public virtual bool IsAddendum
        {
            get { return this.GetRowValue<bool>("IsAddendum", true); }
            set { this.SetRowValue<bool>("IsAddendum", value); }
        }

        public virtual System.Guid LastModifiedByUid
        {
            get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get { 
                // The column holds UTC, and ToLocalTime treats a value of unspecified kind as UTC.
                // DateTime.MinValue is returned unchanged, so that value is never shifted by the
                // local offset.
                var value = this.GetRowValue<DateTime>("LastModifiedDate", true);
                return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
            set { 
                    var utcvalue = ((DateTime)Convert.ChangeType(value,typeof(DateTime))); 
                    // Non-MinValue input is turned into UTC before storing, and ToUniversalTime
                    // treats unspecified kind as local time. For example, 10:00 local at UTC+2 is
                    // stored as 08:00 and read back as 10:00. MinValue is stored as is.
                    this.SetRowValue<DateTime>("LastModifiedDate", utcvalue == DateTime.MinValue ? utcvalue : utcvalue.ToUniversalTime());
            }
        }

        public virtual ListSymptom CCSymptom
        {
            get {
                // Only the key read is done under the read lock; the related ListSymptom is
                // fetched after the lock is released. A DBNull key yields null without any lookup.
                object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{return Row["CCSymptomUid"];});
                return value != DBNull.Value ? (ListSymptom)GetRelatedObject("ListSymptom", value) : null;
            }
            // Links this row's CCSymptomUid to the SymptomUid key of the given ListSymptom object.
            set { this.SetRelatedObject(value, "CCSymptomUid", "SymptomUid"); }
        }

        public virtual ListSymptom CCSymptomPreferred
        {
            get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                object value = Row["CCSymptomUid"];
                // Unlike CCSymptom, the lookup runs inside the read lock and asks the context
                // directly for the object with LoadRules.Preferred, instead of going through
                // GetRelatedObject.
                return value != DBNull.Value ? this.Context.GetObjectFromTable<ListSymptom>(value, ObjectContext.LoadRules.Preferred) : null;
            }); }
            set { this.SetRelatedObject(value, "CCSymptomUid", "SymptomUid"); }
        }

        public virtual CCSystem CCSystem
        {
            get {
                // Same pattern as CCSymptom: the key is read under the lock, the object is
                // resolved outside it, and a DBNull key gives null.
                object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{return Row["CCSystemUid"];});
                return value != DBNull.Value ? (CCSystem)GetRelatedObject("CCSystem", value) : null;
            }
            // The key column has the same name on both sides, CCSystemUid.
            set { this.SetRelatedObject(value, "CCSystemUid", "CCSystemUid"); }
        }

        public virtual CCSystem CCSystemPreferred
        {
            get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                object value = Row["CCSystemUid"];
                // Resolved inside the read lock with LoadRules.Preferred, as in
                // CCSymptomPreferred.
                return value != DBNull.Value ? this.Context.GetObjectFromTable<CCSystem>(value, ObjectContext.LoadRules.Preferred) : null;
            }); }
            set { this.SetRelatedObject(value, "CCSystemUid", "CCSystemUid"); }
        }

        public virtual RelCCSystemSymptom RelCCSystemSymptom
        {
            get {
                // A DBNull RelCCSystemSymptomUid gives null. This key is optional for IsComplete,
                // so null here is a normal state for a complete row.
                object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{return Row["RelCCSystemSymptomUid"];});
                return value != DBNull.Value ? (RelCCSystemSymptom)GetRelatedObject("RelCCSystemSymptom", value) : null;
            }
            set { this.SetRelatedObject(value, "RelCCSystemSymptomUid", "RelCCSystemSymptomUid"); }
        }

        public virtual RelCCSystemSymptom RelCCSystemSymptomPreferred
        {
            get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                object value = Row["RelCCSystemSymptomUid"];
                return value != DBNull.Value ? this.Context.GetObjectFromTable<RelCCSystemSymptom>(value, ObjectContext.LoadRules.Preferred) : null;
            }); }
            set { this.SetRelatedObject(value, "RelCCSystemSymptomUid", "RelCCSystemSymptomUid"); }
        }

        public virtual Visit Visit
        {
            get {
                // Returns the owning Visit, or null while VisitUid is still DBNull, for example on
                // a new row before a visit is assigned.
                object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{return Row["VisitUid"];});
                return value != DBNull.Value ? (Visit)GetRelatedObject("Visit", value) : null;
            }
            set { this.SetRelatedObject(value, "VisitUid", "VisitUid"); }
        }

        public virtual Visit VisitPreferred
        {
            get { return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                object value = Row["VisitUid"];
                // Resolved inside the read lock with LoadRules.Preferred, as in the other
                // Preferred properties.
                return value != DBNull.Value ? this.Context.GetObjectFromTable<Visit>(value, ObjectContext.LoadRules.Preferred) : null;
            }); }
            set { this.SetRelatedObject(value, "VisitUid", "VisitUid"); }
        }


        /// <summary>
        /// Whether the specific field is DBNull
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>Is DBNull</returns>
        public override bool IsDBNullValue(string propName)
        {
            // Compares the named column against DBNull under a read lock. Any name not in the
            // chain, relation names included, returns false, so false can also mean an unknown
            // property name.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>{
                return propName == "VisitCCUid" ? (Row["VisitCCUid"] == DBNull.Value)
                :propName == "VisitUid" ? (Row["VisitUid"] == DBNull.Value)
                :propName == "RelCCSystemSymptomUid" ? (Row["RelCCSystemSymptomUid"] == DBNull.Value)
                :propName == "CCSystemUid" ? (Row["CCSystemUid"] == DBNull.Value)
                :propName == "CCSystemName" ? (Row["CCSystemName"] == DBNull.Value)
                :propName == "CCSymptomUid" ? (Row["CCSymptomUid"] == DBNull.Value)
                :propName == "CCSymptomName" ? (Row["CCSymptomName"] == DBNull.Value)
                :propName == "DisplayOrder" ? (Row["DisplayOrder"] == DBNull.Value)
                :propName == "Notes" ? (Row["Notes"] == DBNull.Value)
                :propName == "AddendumNotes" ? (Row["AddendumNotes"] == DBNull.Value)
                :propName == "FollowupFlag" ? (Row["FollowupFlag"] == DBNull.Value)
                :propName == "NeedToReview" ? (Row["NeedToReview"] == DBNull.Value)
                :propName == "ProviderReviewed" ? (Row["ProviderReviewed"] == DBNull.Value)
                :propName == "Preposition" ? (Row["Preposition"] == DBNull.Value)
                :propName == "IsDelete" ? (Row["IsDelete"] == DBNull.Value)
                :propName == "IsAddendum" ? (Row["IsAddendum"] == DBNull.Value)
                :propName == "LastModifiedByUid" ? (Row["LastModifiedByUid"] == DBNull.Value)
                :propName == "LastModifiedDate" ? (Row["LastModifiedDate"] == DBNull.Value)
                :false;
            });
        }

        /// <summary>
        /// Is the object complete
        /// </summary>
         /// <value>True if this instance is complete; otherwise, false.</value>
        public override bool IsComplete
        {
            get
            {
                // A row created through the constructor already has its key, DisplayOrder and the
                // four flags, so it becomes complete only once VisitUid, CCSystemUid and
                // CCSymptomUid are set. Names, notes, FollowupFlag, Preposition,
                // LastModifiedByUid, LastModifiedDate and RelCCSystemSymptomUid may stay DBNull.
                return (Row["VisitCCUid"] != DBNull.Value && Row["VisitUid"] != DBNull.Value && Row["CCSystemUid"] != DBNull.Value && Row["CCSymptomUid"] != DBNull.Value && Row["DisplayOrder"] != DBNull.Value && Row["NeedToReview"] != DBNull.Value && Row["ProviderReviewed"] != DBNull.Value && Row["IsDelete"] != DBNull.Value && Row["IsAddendum"] != DBNull.Value);
            }
        }
        /// <summary>
        /// Binds to a property of class.  Used for data binding.
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <returns>PropertyValue</returns>
        public override object GetProperty(string propName)
        {
            // Maps a property name to its current value for data binding. Names handled here
            // shadow the base class; anything else is passed to base.GetProperty.
            switch (propName)
            {
                // Guid columns are returned through their typed getters with no DBNull check, so a
                // caller gets whatever GetRowValue yields for an empty key, not null.
                case "VisitCCUid":
                    return VisitCCUid;
                case "VisitUid":
                    return VisitUid;
                case "RelCCSystemSymptomUid":
                    return RelCCSystemSymptomUid;
                case "CCSystemUid":
                    return CCSystemUid;
                case "CCSystemName":
                    // Non-Guid columns report DBNull as null, so a bound control sees an empty
                    // value rather than a type default such as 0, false or MinValue.
                    if(Row["CCSystemName"] == DBNull.Value) return null;
                    return CCSystemName;
                case "CCSymptomUid":
                    return CCSymptomUid;
                case "CCSymptomName":
                    if(Row["CCSymptomName"] == DBNull.Value) return null;
                    return CCSymptomName;
                case "DisplayOrder":
                    if(Row["DisplayOrder"] == DBNull.Value) return null;
                    return DisplayOrder;
                case "Notes":
                    if(Row["Notes"] == DBNull.Value) return null;
                    return Notes;
                case "AddendumNotes":
                    if(Row["AddendumNotes"] == DBNull.Value) return null;
                    return AddendumNotes;
                case "FollowupFlag":
                    if(Row["FollowupFlag"] == DBNull.Value) return null;
                    return FollowupFlag;
                case "NeedToReview":
                    if(Row["NeedToReview"] == DBNull.Value) return null;
                    return NeedToReview;
                case "ProviderReviewed":
                    if(Row["ProviderReviewed"] == DBNull.Value) return null;
                    return ProviderReviewed;
                case "Preposition":
                    if(Row["Preposition"] == DBNull.Value) return null;
                    return Preposition;
                case "IsDelete":
                    if(Row["IsDelete"] == DBNull.Value) return null;
                    return IsDelete;
                case "IsAddendum":
                    if(Row["IsAddendum"] == DBNull.Value) return null;
                    return IsAddendum;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "LastModifiedDate":
                    if(Row["LastModifiedDate"] == DBNull.Value) return null;
                    return LastModifiedDate;
                // Relation names return the related object through the plain relation getters,
                // which give null when the key column is DBNull.
                case "CCSymptom":
                    return CCSymptom;
                case "CCSystem":
                    return this.CCSystem;
                case "RelCCSystemSymptom":
                    return this.RelCCSystemSymptom;
                case "Visit":
                    return this.Visit;
                default:
                    return base.GetProperty(propName);
            }
        }
        /// <summary>
        /// Sets to a property of class.  Used for data binding.
        /// </summary>
        /// <param name="propName">PropertyName</param>
        /// <param name="value">ValueToBeSet</param>
        public override void SetProperty(string propName, object value)
        {
            // Converts a bound value to the column's type and stores it through the typed setter,
            // so setter side effects such as the UTC conversion of LastModifiedDate still apply.
            switch (propName)
            {
                case "VisitCCUid":
                    // Null becomes Guid.Empty rather than DBNull, so SetProperty cannot clear a
                    // Guid column. A Guid value passes through Convert.ChangeType unchanged, and
                    // other types cause it to throw.
                    VisitCCUid = (Guid)Convert.ChangeType(value == null ?Guid.Empty : value, typeof(Guid));
                    break;
                case "VisitUid":
                    VisitUid = (Guid)Convert.ChangeType(value == null ?Guid.Empty : value, typeof(Guid));
                    break;
                case "RelCCSystemSymptomUid":
                    RelCCSystemSymptomUid = (Guid)Convert.ChangeType(value == null ?Guid.Empty : value, typeof(Guid));
                    break;
                case "CCSystemUid":
                    CCSystemUid = (Guid)Convert.ChangeType(value == null ?Guid.Empty : value, typeof(Guid));
                    break;
                case "CCSystemName":
                    // Null writes DBNull directly under the write lock, bypassing the typed
                    // setter. Any other value is converted with Convert.ChangeType first.
                    if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["CCSystemName"] = DBNull.Value); 
                    else CCSystemName = (string)Convert.ChangeType(value,typeof(string));
                    break;
                case "CCSymptomUid":
                    CCSymptomUid = (Guid)Convert.ChangeType(value == null ?Guid.Empty : value, typeof(Guid));
                    break;
                case "CCSymptomName":
                    if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["CCSymptomName"] = DBNull.Value); 
                    else CCSymptomName = (string)Convert.ChangeType(value,typeof(string));
                    break;
                case "DisplayOrder":
                    // For example, "5" is stored as 5, while text such as "abc" makes
                    // Convert.ChangeType throw a FormatException before the column is touched.
                    if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["DisplayOrder"] = DBNull.Value); 
                    else DisplayOrder = (int)Convert.ChangeType(value,typeof(int));
                    break;
                case "Notes":
                    if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Notes"] = DBNull.Value); 
                    else Notes = (string)Convert.ChangeType(value,typeof(string));
                    break;
                case "AddendumNotes":
                    if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["AddendumNotes"] = DBNull.Value); 
                    else AddendumNotes = (string)Convert.ChangeType(value,typeof(string));
                    break;
                case "FollowupFlag":
                    if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["FollowupFlag"] = DBNull.Value); 
                    else FollowupFlag = (short)Convert.ChangeType(value,typeof(short));
                    break;
                case "NeedToReview":
                    if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["NeedToReview"] = DBNull.Value); 
                    else NeedToReview = (bool)Convert.ChangeType(value,typeof(bool));
                    break;
                case "ProviderReviewed":
                    if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["ProviderReviewed"] = DBNull.Value); 
                    else ProviderReviewed = (bool)Convert.ChangeType(value,typeof(bool));
                    break;
                case "Preposition":
                    if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["Preposition"] = DBNull.Value); 
                    else Preposition = (string)Convert.ChangeType(value,typeof(string));
                    break;
                case "IsDelete":
                    if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["IsDelete"] = DBNull.Value); 
                    else IsDelete = (bool)Convert.ChangeType(value,typeof(bool));
                    break;
                case "IsAddendum":
                    if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["IsAddendum"] = DBNull.Value); 
                    else IsAddendum = (bool)Convert.ChangeType(value,typeof(bool));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ?Guid.Empty : value, typeof(Guid));
                    break;
                case "LastModifiedDate":
                    if(value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); 
                    else LastModifiedDate = (DateTime)Convert.ChangeType(value,typeof(DateTime)); 
                    break;
                default:
                    // Names not listed here, relation names included, are passed to the base class
                    // unchanged.
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }

}
