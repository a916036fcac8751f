/*
 * Wraps one DataRow of the clinical note type table as a typed entity, reading and writing each
 * column through GetRowValue and SetRowValue under the context's read and write locks for the
 * table named by emap.TableName. On a row flagged IsCreated, the constructor first fills empty
 * columns with defaults. It then registers three relations: form layouts and visits as typed
 * relation objects, and LOINC as a plain relation reached through the LOINC and LOINCPreferred
 * properties. GetProperty, SetProperty and IsDBNullValue give name-based access to the same
 * columns, mapping DBNull to null and back, and GetProperty and SetProperty pass names they do not
 * know to the base class.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed base for ListClinicalNoteType in which each column property maps to the Row column of
    /// the same name, and the two relation fields are created once in the constructor and then only
    /// exposed through getters.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListClinicalNoteTypeBase : EntityObject<ListClinicalNoteType>
    {
        /// <summary>
        /// Being readonly, these relation objects are set only in the constructor and never
        /// replaced, so the getters below always hand out the same instances.
        /// </summary>
        private readonly RelFormLayoutClinicalNoteTypeRelation _RelFormLayoutClinicalNoteTypeClinicalNoteType;
        private readonly VisitRelation _VisitClinicalNoteType;
        
        /// <summary>
        /// Defaults are written before the relations are registered, so on a new row the
        /// ClinicalNoteTypeUid key column already holds a value when AddRelation runs.
        /// </summary>
        public ListClinicalNoteTypeBase( DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only rows flagged IsCreated get defaults; a row loaded from storage is left as it
            // is, even where its columns are DBNull.
            if (this.IsCreated)
            {
                // All eight default writes run inside one write lock on the table named by
                // emap.TableName, as a single locked step rather than eight.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                    // Each default is written only when the column is DBNull, so a value already
                    // on the new row, such as a key the caller supplied, is kept; otherwise a
                    // fresh Guid becomes the key.
                    if (Row["ClinicalNoteTypeUid"] == DBNull.Value) Row["ClinicalNoteTypeUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
                    // UserDefined is a short column, so the default must be cast to short; a new
                    // type starts at 1, while loaded rows keep their stored value.
                    if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
                    if (Row["HasAttachments"] == DBNull.Value) Row["HasAttachments"] = false;
                    if (Row["HasDictation"] == DBNull.Value) Row["HasDictation"] = false;
                    if (Row["HasServicesPerformed"] == DBNull.Value) Row["HasServicesPerformed"] = false;
                    // MinTabWidth is also a short column, defaulting to (short)0 on a new row.
                    if (Row["MinTabWidth"] == DBNull.Value) Row["MinTabWidth"] = (short)0;
                    // The default timestamp is taken in UTC, matching the LastModifiedDate setter,
                    // which converts to UTC before storing, while the getter converts back to
                    // local time.
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // Passes Rule.None then Rule.Cascade, unlike the visit relation below, which passes
            // Rule.None for both.
            this._RelFormLayoutClinicalNoteTypeClinicalNoteType = new RelFormLayoutClinicalNoteTypeRelation(this, "RelFormLayoutClinicalNoteTypeClinicalNoteType", System.Data.Rule.None, System.Data.Rule.Cascade);
            // The same string is used three times: for the relation object, as the AddRelation
            // key, and for the EntityMap.GetRelationInfo lookup.
            this.AddRelation<RelFormLayoutClinicalNoteType>("RelFormLayoutClinicalNoteTypeClinicalNoteType", this.EntityMap.GetRelationInfo("RelFormLayoutClinicalNoteTypeClinicalNoteType"), this._RelFormLayoutClinicalNoteTypeClinicalNoteType);
            this._VisitClinicalNoteType = new VisitRelation(this, "VisitClinicalNoteType", System.Data.Rule.None, System.Data.Rule.None);
            this.AddRelation<Visit>("VisitClinicalNoteType", this.EntityMap.GetRelationInfo("VisitClinicalNoteType"), this._VisitClinicalNoteType);
            // LOINC is registered with no typed relation object; it is reached through the LOINC
            // and LOINCPreferred properties, which read the LOINCUid foreign-key column.
            this.AddRelation("LOINC", this.EntityMap.GetRelationInfo("LOINC"));
        }
        /// <summary>
        /// Gets or sets the ClinicalNoteTypeUid
        /// </summary>
        /// <value>Guid</value>
        public virtual System.Guid ClinicalNoteTypeUid { get { return GetRowValue<System.Guid>("ClinicalNoteTypeUid", false); } set { SetRowValue<System.Guid>("ClinicalNoteTypeUid", value, true); } }
        /// <summary>
        /// Gets or sets the ExternalID
        /// </summary>
        /// <value>String</value>
        public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } set { SetRowValue<string>("ExternalID", value, false); } }
        /// <summary>
        /// Gets or sets the Inactive
        /// </summary>
        /// <value>Boolean</value>
        public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } set { SetRowValue<bool>("Inactive", value, true); } }
        /// <summary>
        /// Gets or sets the Name
        /// </summary>
        /// <value>String</value>
        public virtual string Name { get { return GetRowValue<string>("Name", true); } set { SetRowValue<string>("Name", value, true); } }
        /// <summary>
        /// Gets or sets the UserDefined
        /// </summary>
        /// <value>Int16</value>
        public virtual short UserDefined { get { return GetRowValue<short>("UserDefined", true); } set { SetRowValue<short>("UserDefined", value, true); } }
        /// <summary>
        /// Gets or sets the Notes
        /// </summary>
        /// <value>String</value>
        public virtual string Notes { get { return GetRowValue<string>("Notes", false); } set { SetRowValue<string>("Notes", value, false); } }
        /// <summary>
        /// Gets or sets the HasAttachments
        /// </summary>
        /// <value>Boolean</value>
        public virtual bool HasAttachments { get { return GetRowValue<bool>("HasAttachments", true); } set { SetRowValue<bool>("HasAttachments", value, true); } }
        /// <summary>
        /// Gets or sets the HasDictation
        /// </summary>
        /// <value>Boolean</value>
        public virtual bool HasDictation { get { return GetRowValue<bool>("HasDictation", true); } set { SetRowValue<bool>("HasDictation", value, true); } }
        /// <summary>
        /// Gets or sets the HasServicesPerformed
        /// </summary>
        /// <value>Boolean</value>
        public virtual bool HasServicesPerformed { get { return GetRowValue<bool>("HasServicesPerformed", true); } set { SetRowValue<bool>("HasServicesPerformed", value, true); } }
        /// <summary>
        /// Gets or sets the MinTabWidth
        /// </summary>
        /// <value>Int16</value>
        public virtual short MinTabWidth { get { return GetRowValue<short>("MinTabWidth", true); } set { SetRowValue<short>("MinTabWidth", value, true); } }
        /// <summary>
        /// Gets or sets the LastModifiedByUid
        /// </summary>
        /// <value>Guid</value>
        public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
        /// <summary>
        /// Gets or sets the LastModifiedDate
        /// </summary>
        /// <value>DateTime</value>
        public virtual System.DateTime LastModifiedDate { get { var date = GetRowValue<System.DateTime>("LastModifiedDate", true); return (date == DateTime.MinValue) ? date : date.ToLocalTime(); } set { var date = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (date == DateTime.MinValue) ? date : date.ToUniversalTime(), true); } }
        /// <summary>
        /// Gets or sets the LOINCUid
        /// </summary>
        /// <value>Guid</value>
        public virtual System.Guid LOINCUid { get { return GetRowValue<System.Guid>("LOINCUid", false); } set { SetRowValue<System.Guid>("LOINCUid", value, false); } }
        /// <summary>
        /// Gets or sets the Relation to ListLOINC
        /// </summary>
        public virtual ListLOINC LOINC
        {
            get
            {
                // Only the column read happens under the read lock; the GetRelatedObject lookup
                // below runs after the lock is released.
                object rowVal = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 					{return Row["LOINCUid"];});
                // A DBNull LOINCUid means no LOINC is linked, so the getter returns null without
                // calling GetRelatedObject.
                if(rowVal != DBNull.Value)
                    return (ListLOINC)this.GetRelatedObject("ListLOINC", rowVal);
                return null;
            }
            set
            {
                // LOINC and LOINCPreferred set the link the same way, passing LOINCUid as both key
                // column names to SetRelatedObject.
                this.SetRelatedObject(value, "LOINCUid", "LOINCUid");
            }
        }

        /// <summary>
        /// Differs from LOINC in two ways: the whole lookup runs inside the read lock, and the
        /// object is fetched with Context.GetObjectFromTable using LoadRules.Preferred instead of
        /// GetRelatedObject.
        /// </summary>
        public virtual ListLOINC LOINCPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    object rowVal = this.Row["LOINCUid"];
                    if (rowVal != DBNull.Value)
                        return this.Context.GetObjectFromTable<ListLOINC>(rowVal, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "LOINCUid", "LOINCUid");
            }
        }
        /// <summary>
        /// Returns the relation created in the constructor, so every call yields the same instance.
        /// </summary>
        public RelFormLayoutClinicalNoteTypeRelation RelFormLayoutClinicalNoteTypeClinicalNoteType { get { return this._RelFormLayoutClinicalNoteTypeClinicalNoteType; } }
        public VisitRelation VisitClinicalNoteType { get { return this._VisitClinicalNoteType; } }

        /// <summary>
        /// Checks DBNull by name under a read lock for the thirteen column names only; any other
        /// name, including LOINC and the two relation names, returns false without going to the
        /// base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                () =>
                {
                    switch (propName)
                    {
                        case "ClinicalNoteTypeUid": return Row["ClinicalNoteTypeUid"] == DBNull.Value;
                        case "ExternalID": return Row["ExternalID"] == DBNull.Value;
                        case "Inactive": return Row["Inactive"] == DBNull.Value;
                        case "Name": return Row["Name"] == DBNull.Value;
                        case "UserDefined": return Row["UserDefined"] == DBNull.Value;
                        case "Notes": return Row["Notes"] == DBNull.Value;
                        case "HasAttachments": return Row["HasAttachments"] == DBNull.Value;
                        case "HasDictation": return Row["HasDictation"] == DBNull.Value;
                        case "HasServicesPerformed": return Row["HasServicesPerformed"] == DBNull.Value;
                        case "MinTabWidth": return Row["MinTabWidth"] == DBNull.Value;
                        case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                        case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                        case "LOINCUid": return Row["LOINCUid"] == DBNull.Value;
                        default: return false;
                    }
                });
        }

        /// <summary>
        /// True only when the eight columns ClinicalNoteTypeUid, Inactive, Name, UserDefined,
        /// HasAttachments, HasDictation, HasServicesPerformed and MinTabWidth are all non-null.
        /// ExternalID, Notes, LastModifiedByUid, LastModifiedDate and LOINCUid may stay DBNull. The
        /// constructor defaults seven of the eight on a new row, all but Name, so a fresh object is
        /// incomplete until Name is set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // The && chain stops at the first DBNull column it meets.
                return Row["ClinicalNoteTypeUid"] != DBNull.Value &&
                Row["Inactive"] != DBNull.Value &&
                Row["Name"] != DBNull.Value &&
                Row["UserDefined"] != DBNull.Value &&
                Row["HasAttachments"] != DBNull.Value &&
                Row["HasDictation"] != DBNull.Value &&
                Row["HasServicesPerformed"] != DBNull.Value &&
                Row["MinTabWidth"] != DBNull.Value &&
                true;
            }
        }

        /// <summary>
        /// Returns column values boxed, with null for DBNull, so callers can tell an empty column
        /// from a value such as false or 0.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                // The Guid columns ClinicalNoteTypeUid, LastModifiedByUid and LOINCUid are
                // returned straight from their properties with no DBNull check, so an empty one
                // yields whatever GetRowValue gives for it rather than null.
                case "ClinicalNoteTypeUid": return ClinicalNoteTypeUid;
                case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
                case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
                case "Name": return Row["Name"] == DBNull.Value ? null : this.Name;
                case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
                case "Notes": return Row["Notes"] == DBNull.Value ? null : this.Notes;
                case "HasAttachments": return Row["HasAttachments"] == DBNull.Value ? null : (object)this.HasAttachments;
                case "HasDictation": return Row["HasDictation"] == DBNull.Value ? null : (object)this.HasDictation;
                case "HasServicesPerformed": return Row["HasServicesPerformed"] == DBNull.Value ? null : (object)this.HasServicesPerformed;
                case "MinTabWidth": return Row["MinTabWidth"] == DBNull.Value ? null : (object)this.MinTabWidth;
                case "LastModifiedByUid": return LastModifiedByUid;
                // Goes through the property, so the result is in local time: a stored 10:00 UTC
                // reads as 12:00 on a UTC+2 machine. DateTime.MinValue is passed through
                // unconverted in both directions, so it stays exact.
                case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
                case "LOINCUid": return LOINCUid;
                // Returns the related ListLOINC, or null when LOINCUid is DBNull; LOINCPreferred
                // has no case here and goes to the base class.
                case "LOINC": return LOINC;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Each value is passed through Convert.ChangeType to the column type and then assigned to
        /// the typed property, while null clears the column to DBNull under a write lock instead.
        /// For example, int 5 for MinTabWidth becomes (short)5, the string "true" for Inactive
        /// becomes true, and 40000 for MinTabWidth throws OverflowException.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                // Guid columns never become DBNull here, because null is turned into Guid.Empty
                // first. Convert.ChangeType only passes through a value that is already a Guid; a
                // Guid string is not parsed and throws InvalidCastException.
                case "ClinicalNoteTypeUid":
                    ClinicalNoteTypeUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                case "ExternalID":
                    // Clearing writes DBNull straight to Row, bypassing the ExternalID property
                    // and SetRowValue.
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value );
                    else
                        ExternalID = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Inactive":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value );
                    else
                        Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "Name":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value );
                    else
                        Name = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "UserDefined":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value );
                    else
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "Notes":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value );
                    else
                        Notes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "HasAttachments":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HasAttachments"] = DBNull.Value );
                    else
                        HasAttachments = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "HasDictation":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HasDictation"] = DBNull.Value );
                    else
                        HasDictation = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "HasServicesPerformed":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HasServicesPerformed"] = DBNull.Value );
                    else
                        HasServicesPerformed = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "MinTabWidth":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MinTabWidth"] = DBNull.Value );
                    else
                        MinTabWidth = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "LastModifiedByUid":
                    LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                // A non-null value goes through the LastModifiedDate setter, which stores it in
                // UTC unless it is DateTime.MinValue.
                case "LastModifiedDate":
                    if (value == null)
                        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value );
                    else
                        LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                case "LOINCUid":
                    LOINCUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
                    break;
                // Unknown names are handled by base.SetProperty, including LOINC, which has no
                // case here.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
