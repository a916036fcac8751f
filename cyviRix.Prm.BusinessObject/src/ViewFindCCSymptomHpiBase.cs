/*
 * Wraps one row of a view as a read-only entity, with typed getters that read the columns of the
 * `DataRow` handed to the constructor. Six override objects are built on first access and kept in
 * fields. `Validate` writes any of them that exist back into their columns before base validation,
 * and `ReloadProperties` detaches and drops them so the next access builds fresh ones from the
 * row. A relation type copies the cached objects it holds into new typed lists or runs qualifier
 * finds. A factory finds or reloads single objects by one Guid key and returns typed lists from
 * qualifiers, stored procedures or a full fetch.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Row-backed entity for the view. No getter has a setter, so the only writes to the row made
    /// here are the serialized override columns in `Validate`.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindCCSymptomHpiBase : EntityObject<ViewFindCCSymptomHpi>, IHasCustomType
    {
        /// <summary>
        /// Cache fields for the six override properties. They stay null until their getter (or
        /// `GetProperty` with the matching name) first runs. A null field means the matching column
        /// is neither written by `Validate` nor detached by `ReloadProperties`.
        /// </summary>
        protected KdbOverride hpiClinicCenterOverride = null;
        protected KdbOverride hpiProviderOverride = null;
        protected KdbOverride hpiCategoryClinicCenterOverride = null;
        protected KdbOverride hpiCategoryProviderOverride = null;
        protected KdbOverrideCC symptomClinicCenterOverride = null;
        protected KdbOverrideCC symptomProviderOverride = null;

        /// <summary>
        /// Takes the backing row and the object context. Every getter, `IsDBNullValue`,
        /// `IsComplete` and `GetProperty` read this row rather than a copy of its values.
        /// </summary>
        public ViewFindCCSymptomHpiBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            bool b = IsCreated; // Ensure that object is initialized properly. Needed if created in new operation, but usually not needed if fetched or found.
        }

        /// <summary>
        /// Each Guid getter reads its column by the same name through `GetRowValue`. What comes
        /// back for a DBNull column depends on `GetRowValue`, because neither these getters nor
        /// `GetProperty` test for DBNull first.
        /// </summary>
        public virtual System.Guid RelCCSymptomHpiUid
        {
            get
            {
                return GetRowValue<System.Guid>("RelCCSymptomHpiUid", false);
            }
        }

        public virtual System.Guid RelCCSymptomHpiCategoryUid
        {
            get
            {
                return GetRowValue<System.Guid>("RelCCSymptomHpiCategoryUid", false);
            }
        }

        public virtual System.Guid RelCCSystemSymptomUid
        {
            get
            {
                return GetRowValue<System.Guid>("RelCCSystemSymptomUid", false);
            }
        }

        public virtual System.Guid AgeGroupUid
        {
            get
            {
                return GetRowValue<System.Guid>("AgeGroupUid", false);
            }
        }

        public virtual System.Guid GenderUid
        {
            get
            {
                return GetRowValue<System.Guid>("GenderUid", false);
            }
        }

        public virtual System.Guid HpiUid
        {
            get
            {
                return GetRowValue<System.Guid>("HpiUid", false);
            }
        }

        public virtual System.Guid HpiCategoryUid
        {
            get
            {
                return GetRowValue<System.Guid>("HpiCategoryUid", false);
            }
        }

        public virtual System.Guid CCSymptomUid
        {
            get
            {
                return GetRowValue<System.Guid>("CCSymptomUid", false);
            }
        }

        public virtual System.Guid CCSystemUid
        {
            get
            {
                return GetRowValue<System.Guid>("CCSystemUid", false);
            }
        }

        /// <summary>
        /// Value-type getters such as this int return a plain value. Callers who need to tell an
        /// empty column from a real value should use `IsDBNullValue` or `GetProperty`, which
        /// returns null for DBNull here.
        /// </summary>
        public virtual int HpiDisplayOrder
        {
            get
            {
                return GetRowValue<int>("HpiDisplayOrder", true);
            }
        }

        public virtual int HpiCategoryDisplayOrder
        {
            get
            {
                return GetRowValue<int>("HpiCategoryDisplayOrder", true);
            }
        }

        public virtual bool SingleSelect
        {
            get
            {
                return GetRowValue<bool>("SingleSelect", true);
            }
        }

        public virtual int SymptomDisplayOrder
        {
            get
            {
                return GetRowValue<int>("SymptomDisplayOrder", true);
            }
        }

        /// <summary>
        /// Built once, on first access, from this entity and the property name, which is also the
        /// row column that `Validate` later writes the serialized form into. Later calls return the
        /// same instance until `ReloadProperties` clears the field.
        /// </summary>
        public virtual KdbOverride HpiClinicCenterOverride
        {
            get
            {
                if (hpiClinicCenterOverride == null)
                {
                    hpiClinicCenterOverride = new KdbOverride(this, "HpiClinicCenterOverride");
                }
                return hpiClinicCenterOverride;
            }
        }

        public virtual KdbOverride HpiProviderOverride
        {
            get
            {
                if (hpiProviderOverride == null)
                {
                    hpiProviderOverride = new KdbOverride(this, "HpiProviderOverride");
                }
                return hpiProviderOverride;
            }
        }

        public virtual KdbOverride HpiCategoryClinicCenterOverride
        {
            get
            {
                if (hpiCategoryClinicCenterOverride == null)
                {
                    hpiCategoryClinicCenterOverride = new KdbOverride(this, "HpiCategoryClinicCenterOverride");
                }
                return hpiCategoryClinicCenterOverride;
            }
        }

        public virtual KdbOverride HpiCategoryProviderOverride
        {
            get
            {
                if (hpiCategoryProviderOverride == null)
                {
                    hpiCategoryProviderOverride = new KdbOverride(this, "HpiCategoryProviderOverride");
                }
                return hpiCategoryProviderOverride;
            }
        }

        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
        }

        public virtual bool AnyInactive
        {
            get
            {
                return GetRowValue<bool>("AnyInactive", true);
            }
        }

        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
        }

        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
        }

        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
        }

        public virtual System.Guid ProcedureUid
        {
            get
            {
                return GetRowValue<System.Guid>("ProcedureUid", false);
            }
        }

        public virtual bool ProcedurePerformed
        {
            get
            {
                return GetRowValue<bool>("ProcedurePerformed", true);
            }
        }

        public virtual string DiagnosisCode9
        {
            get
            {
                return GetRowValue<string>("DiagnosisCode9", false);
            }
        }

        public virtual string DiagnosisCode10
        {
            get
            {
                return GetRowValue<string>("DiagnosisCode10", false);
            }
        }

        public virtual string DiagnosisDescription
        {
            get
            {
                return GetRowValue<string>("DiagnosisDescription", false);
            }
        }

        public virtual string SnomedConceptID
        {
            get
            {
                return GetRowValue<string>("SnomedConceptID", false);
            }
        }

        public virtual System.Guid DescriptionUid
        {
            get
            {
                return GetRowValue<System.Guid>("DescriptionUid", false);
            }
        }

        public virtual string HpiCategoryName
        {
            get
            {
                return GetRowValue<string>("HpiCategoryName", true);
            }
        }

        public virtual bool PositiveNegative
        {
            get
            {
                return GetRowValue<bool>("PositiveNegative", true);
            }
        }

        public virtual string PositivePrefix
        {
            get
            {
                return GetRowValue<string>("PositivePrefix", false);
            }
        }

        public virtual string NegativePrefix
        {
            get
            {
                return GetRowValue<string>("NegativePrefix", false);
            }
        }

        public virtual short BoldFinding
        {
            get
            {
                return GetRowValue<short>("BoldFinding", true);
            }
        }

        public virtual string SymptomName
        {
            get
            {
                return GetRowValue<string>("SymptomName", true);
            }
        }

        /// <summary>
        /// Same lazy pattern as the four `KdbOverride` properties, but these two symptom overrides
        /// use the `KdbOverrideCC` type. `Validate` and `ReloadProperties` handle them together
        /// with the other four.
        /// </summary>
        public virtual KdbOverrideCC SymptomClinicCenterOverride
        {
            get
            {
                if (symptomClinicCenterOverride == null)
                {
                    symptomClinicCenterOverride = new KdbOverrideCC(this, "SymptomClinicCenterOverride");
                }
                return symptomClinicCenterOverride;
            }
        }

        public virtual KdbOverrideCC SymptomProviderOverride
        {
            get
            {
                if (symptomProviderOverride == null)
                {
                    symptomProviderOverride = new KdbOverrideCC(this, "SymptomProviderOverride");
                }
                return symptomProviderOverride;
            }
        }

        public virtual string SystemName
        {
            get
            {
                return GetRowValue<string>("SystemName", true);
            }
        }

        /// <summary>
        /// Reports whether the column behind a property name holds DBNull. The check runs inside
        /// the context's read lock for this entity map's table, so it reads the row under the same
        /// lock other readers of that table use.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The lambda's bool result is passed back through `PerformUsingReadLock` as this
            // method's return value.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "RelCCSymptomHpiUid":
                        return row["RelCCSymptomHpiUid"] == DBNull.Value;
                    case "RelCCSymptomHpiCategoryUid":
                        return row["RelCCSymptomHpiCategoryUid"] == DBNull.Value;
                    case "RelCCSystemSymptomUid":
                        return row["RelCCSystemSymptomUid"] == DBNull.Value;
                    case "AgeGroupUid":
                        return row["AgeGroupUid"] == DBNull.Value;
                    case "GenderUid":
                        return row["GenderUid"] == DBNull.Value;
                    case "HpiUid":
                        return row["HpiUid"] == DBNull.Value;
                    case "HpiCategoryUid":
                        return row["HpiCategoryUid"] == DBNull.Value;
                    case "CCSymptomUid":
                        return row["CCSymptomUid"] == DBNull.Value;
                    case "CCSystemUid":
                        return row["CCSystemUid"] == DBNull.Value;
                    case "HpiDisplayOrder":
                        return row["HpiDisplayOrder"] == DBNull.Value;
                    case "HpiCategoryDisplayOrder":
                        return row["HpiCategoryDisplayOrder"] == DBNull.Value;
                    case "SingleSelect":
                        return row["SingleSelect"] == DBNull.Value;
                    case "SymptomDisplayOrder":
                        return row["SymptomDisplayOrder"] == DBNull.Value;
                    // Override properties always report false here, even when their column is
                    // empty. The override object is built on demand, so it is treated as always
                    // present.
                    case "HpiClinicCenterOverride":
                        return false;
                    case "HpiProviderOverride":
                        return false;
                    case "HpiCategoryClinicCenterOverride":
                        return false;
                    case "HpiCategoryProviderOverride":
                        return false;
                    case "Inactive":
                        return row["Inactive"] == DBNull.Value;
                    case "AnyInactive":
                        return row["AnyInactive"] == DBNull.Value;
                    case "ExternalID":
                        return row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return row["Name"] == DBNull.Value;
                    case "Notes":
                        return row["Notes"] == DBNull.Value;
                    case "ProcedureUid":
                        return row["ProcedureUid"] == DBNull.Value;
                    case "ProcedurePerformed":
                        return row["ProcedurePerformed"] == DBNull.Value;
                    case "DiagnosisCode9":
                        return row["DiagnosisCode9"] == DBNull.Value;
                    case "DiagnosisCode10":
                        return row["DiagnosisCode10"] == DBNull.Value;
                    case "DiagnosisDescription":
                        return row["DiagnosisDescription"] == DBNull.Value;
                    case "SnomedConceptID":
                        return row["SnomedConceptID"] == DBNull.Value;
                    case "DescriptionUid":
                        return row["DescriptionUid"] == DBNull.Value;
                    case "HpiCategoryName":
                        return row["HpiCategoryName"] == DBNull.Value;
                    case "PositiveNegative":
                        return row["PositiveNegative"] == DBNull.Value;
                    case "PositivePrefix":
                        return row["PositivePrefix"] == DBNull.Value;
                    case "NegativePrefix":
                        return row["NegativePrefix"] == DBNull.Value;
                    case "BoldFinding":
                        return row["BoldFinding"] == DBNull.Value;
                    case "SymptomName":
                        return row["SymptomName"] == DBNull.Value;
                    case "SymptomClinicCenterOverride":
                        return false;
                    case "SymptomProviderOverride":
                        return false;
                    case "SystemName":
                        return row["SystemName"] == DBNull.Value;
                }
                // Names not matched by any case, including misspellings, fall through to false
                // rather than throwing. A typo therefore reads as "has a value".
                return false;
            });
        }

        /// <summary>
        /// True only when all 20 listed columns are non-DBNull. `AgeGroupUid`, `GenderUid`,
        /// `ExternalID`, `Notes`, `ProcedureUid`, both diagnosis codes, `DiagnosisDescription`,
        /// `SnomedConceptID`, `DescriptionUid`, both prefixes and the six override columns may be
        /// empty.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // The && chain stops at the first DBNull. For example, a row whose `Name` is
                // DBNull returns false without the later columns being read.
                return 
					row["RelCCSymptomHpiUid"] != DBNull.Value && 
					row["RelCCSymptomHpiCategoryUid"] != DBNull.Value && 
					row["RelCCSystemSymptomUid"] != DBNull.Value && 
					row["HpiUid"] != DBNull.Value && 
					row["HpiCategoryUid"] != DBNull.Value && 
					row["CCSymptomUid"] != DBNull.Value && 
					row["CCSystemUid"] != DBNull.Value && 
					row["HpiDisplayOrder"] != DBNull.Value && 
					row["HpiCategoryDisplayOrder"] != DBNull.Value && 
					row["SingleSelect"] != DBNull.Value && 
					row["SymptomDisplayOrder"] != DBNull.Value && 
					row["Inactive"] != DBNull.Value && 
					row["AnyInactive"] != DBNull.Value && 
					row["Name"] != DBNull.Value && 
					row["ProcedurePerformed"] != DBNull.Value && 
					row["HpiCategoryName"] != DBNull.Value && 
					row["PositiveNegative"] != DBNull.Value && 
					row["BoldFinding"] != DBNull.Value && 
					row["SymptomName"] != DBNull.Value && 
					row["SystemName"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns a property value as an object, keyed by property name. Most nullable columns are
        /// checked for DBNull first so an empty column yields null instead of going through the
        /// typed getter. Names not handled here go to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // The Guid cases, here and for `ProcedureUid` and `DescriptionUid`, skip the
                // DBNull check and return whatever the typed getter produces, boxed.
                case "RelCCSymptomHpiUid":
                    return this.RelCCSymptomHpiUid;
                case "RelCCSymptomHpiCategoryUid":
                    return this.RelCCSymptomHpiCategoryUid;
                case "RelCCSystemSymptomUid":
                    return this.RelCCSystemSymptomUid;
                case "AgeGroupUid":
                    return this.AgeGroupUid;
                case "GenderUid":
                    return this.GenderUid;
                case "HpiUid":
                    return this.HpiUid;
                case "HpiCategoryUid":
                    return this.HpiCategoryUid;
                case "CCSymptomUid":
                    return this.CCSymptomUid;
                case "CCSystemUid":
                    return this.CCSystemUid;
                case "HpiDisplayOrder":
                    // Pattern used by the int, bool, short and string columns. For example, if
                    // `HpiDisplayOrder` holds DBNull this returns null; if it holds 3 it returns a
                    // boxed int 3 read through the getter.
                    if (row["HpiDisplayOrder"] == DBNull.Value)
                        return null;
                    else
                        return this.HpiDisplayOrder;
                case "HpiCategoryDisplayOrder":
                    if (row["HpiCategoryDisplayOrder"] == DBNull.Value)
                        return null;
                    else
                        return this.HpiCategoryDisplayOrder;
                case "SingleSelect":
                    if (row["SingleSelect"] == DBNull.Value)
                        return null;
                    else
                        return this.SingleSelect;
                case "SymptomDisplayOrder":
                    if (row["SymptomDisplayOrder"] == DBNull.Value)
                        return null;
                    else
                        return this.SymptomDisplayOrder;
                // Asking for an override by name runs its lazy getter. The object is created if it
                // was not yet, so the next `Validate` will serialize it into its column.
                case "HpiClinicCenterOverride":
                    return this.HpiClinicCenterOverride;
                case "HpiProviderOverride":
                    return this.HpiProviderOverride;
                case "HpiCategoryClinicCenterOverride":
                    return this.HpiCategoryClinicCenterOverride;
                case "HpiCategoryProviderOverride":
                    return this.HpiCategoryProviderOverride;
                case "Inactive":
                    if (row["Inactive"] == DBNull.Value)
                        return null;
                    else
                        return this.Inactive;
                case "AnyInactive":
                    if (row["AnyInactive"] == DBNull.Value)
                        return null;
                    else
                        return this.AnyInactive;
                case "ExternalID":
                    if (row["ExternalID"] == DBNull.Value)
                        return null;
                    else
                        return this.ExternalID;
                case "Name":
                    if (row["Name"] == DBNull.Value)
                        return null;
                    else
                        return this.Name;
                case "Notes":
                    if (row["Notes"] == DBNull.Value)
                        return null;
                    else
                        return this.Notes;
                // Like the other Guid cases, no DBNull test is made here, unlike the string
                // columns on either side of it.
                case "ProcedureUid":
                    return this.ProcedureUid;
                case "ProcedurePerformed":
                    if (row["ProcedurePerformed"] == DBNull.Value)
                        return null;
                    else
                        return this.ProcedurePerformed;
                case "DiagnosisCode9":
                    if (row["DiagnosisCode9"] == DBNull.Value)
                        return null;
                    else
                        return this.DiagnosisCode9;
                case "DiagnosisCode10":
                    if (row["DiagnosisCode10"] == DBNull.Value)
                        return null;
                    else
                        return this.DiagnosisCode10;
                case "DiagnosisDescription":
                    if (row["DiagnosisDescription"] == DBNull.Value)
                        return null;
                    else
                        return this.DiagnosisDescription;
                case "SnomedConceptID":
                    if (row["SnomedConceptID"] == DBNull.Value)
                        return null;
                    else
                        return this.SnomedConceptID;
                case "DescriptionUid":
                    return this.DescriptionUid;
                case "HpiCategoryName":
                    if (row["HpiCategoryName"] == DBNull.Value)
                        return null;
                    else
                        return this.HpiCategoryName;
                case "PositiveNegative":
                    if (row["PositiveNegative"] == DBNull.Value)
                        return null;
                    else
                        return this.PositiveNegative;
                case "PositivePrefix":
                    if (row["PositivePrefix"] == DBNull.Value)
                        return null;
                    else
                        return this.PositivePrefix;
                case "NegativePrefix":
                    if (row["NegativePrefix"] == DBNull.Value)
                        return null;
                    else
                        return this.NegativePrefix;
                case "BoldFinding":
                    if (row["BoldFinding"] == DBNull.Value)
                        return null;
                    else
                        return this.BoldFinding;
                case "SymptomName":
                    if (row["SymptomName"] == DBNull.Value)
                        return null;
                    else
                        return this.SymptomName;
                case "SymptomClinicCenterOverride":
                    return this.SymptomClinicCenterOverride;
                case "SymptomProviderOverride":
                    return this.SymptomProviderOverride;
                case "SystemName":
                    if (row["SystemName"] == DBNull.Value)
                        return null;
                    else
                        return this.SystemName;
            }
            // Reached for any name not listed above, so property names defined by the base class
            // still resolve through this method.
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Drops every cached override object after removing the entity's
        /// `CustomTypePropertyChanged` handler from its `PropertyChanged` event. The next getter
        /// call then builds a new instance from the current row. Fields that are already null are
        /// skipped.
        /// </summary>
        public virtual void ReloadProperties()
        {
            // The handler is removed before the field is nulled, so the discarded override can no
            // longer raise `CustomTypePropertyChanged` on this entity.
            if (hpiClinicCenterOverride != null) { hpiClinicCenterOverride.PropertyChanged -= CustomTypePropertyChanged; hpiClinicCenterOverride = null; }
            if (hpiProviderOverride != null) { hpiProviderOverride.PropertyChanged -= CustomTypePropertyChanged; hpiProviderOverride = null; }
            if (hpiCategoryClinicCenterOverride != null) { hpiCategoryClinicCenterOverride.PropertyChanged -= CustomTypePropertyChanged; hpiCategoryClinicCenterOverride = null; }
            if (hpiCategoryProviderOverride != null) { hpiCategoryProviderOverride.PropertyChanged -= CustomTypePropertyChanged; hpiCategoryProviderOverride = null; }
            if (symptomClinicCenterOverride != null) { symptomClinicCenterOverride.PropertyChanged -= CustomTypePropertyChanged; symptomClinicCenterOverride = null; }
            if (symptomProviderOverride != null) { symptomProviderOverride.PropertyChanged -= CustomTypePropertyChanged; symptomProviderOverride = null; }
        }

        /// <summary>
        /// Pushes the state of the cached override objects back into the row, then runs base
        /// validation so it sees the updated columns.
        /// </summary>
        public override void Validate()
        {
            // Only overrides that were materialized are serialized. An override never accessed
            // since construction or since `ReloadProperties` leaves its column exactly as loaded.
            if (hpiClinicCenterOverride != null) row["HpiClinicCenterOverride"] = hpiClinicCenterOverride.Serialize();
            if (hpiProviderOverride != null) row["HpiProviderOverride"] = hpiProviderOverride.Serialize();
            if (hpiCategoryClinicCenterOverride != null) row["HpiCategoryClinicCenterOverride"] = hpiCategoryClinicCenterOverride.Serialize();
            if (hpiCategoryProviderOverride != null) row["HpiCategoryProviderOverride"] = hpiCategoryProviderOverride.Serialize();
            if (symptomClinicCenterOverride != null) row["SymptomClinicCenterOverride"] = symptomClinicCenterOverride.Serialize();
            if (symptomProviderOverride != null) row["SymptomProviderOverride"] = symptomProviderOverride.Serialize();
            // Called last on purpose: calling it before the writes above would validate the row
            // without the current override values.
            base.Validate();
        }
    }

    /// <summary>
    /// Relation collection typed to this view's entity. Each list method asks the context's entity
    /// map factory for an empty typed list, then lets a base helper fill it from the relation's
    /// cached objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindCCSymptomHpiRelation : ObjectRelationBase<ViewFindCCSymptomHpi>
    {
        /// <summary>
        /// Relation name only. The second constructor also passes the update and delete rules
        /// through to the base class.
        /// </summary>
        public ViewFindCCSymptomHpiRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        { }

        public ViewFindCCSymptomHpiRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }

        /// <summary>
        /// Gets a list of cached objects in this relation that are readonly.
        /// </summary>
        /// <remarks>
        /// When this method returns, it has copied all references to every readonly object that is cached 
        /// and is in this relation into the returned list.
        /// </remarks>
        /// <returns>A list of readonly objects in the relation</returns>
        public IEntityObjectList<ViewFindCCSymptomHpi> GetReadOnlyList()
        {
            // A new list is requested on each call and then filled and made read-only by the base
            // helper before it is returned.
            IEntityObjectList<ViewFindCCSymptomHpi> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSymptomHpi>();
            CopyToListAndMakeReadOnly(list);
            return list; 
        }

        /// <summary>
        /// Gets a list of cached objects in this relation that have been sorted using a property name.
        /// </summary>
        /// <param name="propName">The property name to sort by</param>
        /// <param name="dir">The direction, ascending or descending, that the results should be sorted</param>
        /// <remarks>
        /// When this method returns, it has copied references to every object that is cached  and is in 
        /// this relation into the returned list.
        /// </remarks>
        /// <returns>A list of cached objects in this relation</returns>
        public IEntityObjectList<ViewFindCCSymptomHpi> GetSortedList(string propName, SortDirection dir)
        {
            // The sort key is a single property name; the overload below takes several names for a
            // multi-key sort, and the one after it takes a comparer.
            IEntityObjectList<ViewFindCCSymptomHpi> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSymptomHpi>();
            CopyToListAndSort(list, propName, dir);
            return list; 
        }

        /// <summary>
        /// Gets a list of cached objects in this relation that have been sorted by a list of property names.
        /// </summary>
        /// <param name="propertyNames">The list of property names for sorting</param>
        /// <param name="dir">The direction, ascending or descending, that the results should be sorted</param>
        /// <remarks>
        /// When this method returns, it has copied references to every object that is cached  and is in 
        /// this relation into the returned list.
        /// </remarks>
        /// <returns>A list of cached objects in this relation</returns>
        public IEntityObjectList<ViewFindCCSymptomHpi> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFindCCSymptomHpi> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSymptomHpi>();
            CopyToListAndSort(list, propertyNames, dir);
            return list; 
        }

        /// <summary>
        /// Gets a list of cached objects in this relation that have been sorted using a custom comparer.
        /// </summary>
        /// <param name="comparer">The custom comparer used to sort the list.</param>
        /// <remarks>
        /// When this method returns, it has copied references to every object that is cached  and is in 
        /// this relation into the returned list.
        /// </remarks>
        /// <returns>A list of cached objects in this relation</returns>
        public IEntityObjectList<ViewFindCCSymptomHpi> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewFindCCSymptomHpi> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindCCSymptomHpi>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Finds the set of objects in the relation that match a qualifier
        /// </summary>
        /// <param name="qualifierFormat">Standard string.Format string.</param>
        /// <param name="parameters">Standard string.Format parameters.</param>
        /// <returns>An EntityObjectList of matching objects.</returns>
        public IEntityObjectList<ViewFindCCSymptomHpi> Find(string qualifierFormat, params object[] parameters)
        {
            // The base `Find` result is cast to the typed list interface. The cast throws
            // `InvalidCastException` if the base returns any other list type.
            return (IEntityObjectList<ViewFindCCSymptomHpi>)base.Find(qualifierFormat, parameters);
        }
    }


    /// <summary>
    /// Factory for this view's entities, bound to one object context. Every lookup here goes
    /// through the base view factory or the context, and each list result is cast to the typed
    /// interface.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindCCSymptomHpiFactory : ObjectFactoryView<ViewFindCCSymptomHpi>
    {
        public ViewFindCCSymptomHpiFactory(ObjectContext context) : base(context)
        { }
        
        /// <summary>
        /// Reloads the object with the given key from the database.
        /// </summary>
        /// <returns>The reloaded ViewFindCCSymptomHpi.</returns>
        public ViewFindCCSymptomHpi ReplaceObject(System.Guid arg0)
        {
            // The single Guid key is wrapped in a one-element array because the base reload works
            // on key arrays. The result is cast to this entity type.
            return (ViewFindCCSymptomHpi)ReloadObject(new object[] { arg0 });
        }
        
        /// <summary>
        /// Finds a ViewFindCCSymptomHpi with the given unique key.
        /// </summary>
        /// <returns>The matching ViewFindCCSymptomHpi.</returns>
        public ViewFindCCSymptomHpi FindObject(System.Guid arg0)
        {
            // Passing an `object[]` selects the base array overload, not this Guid method, so the
            // call does not recurse.
            return (ViewFindCCSymptomHpi)FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Passes an already built `Qualifier` straight to the base find. The string overload below
        /// builds one first.
        /// </summary>
        public IEntityObjectList<ViewFindCCSymptomHpi> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ViewFindCCSymptomHpi> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its arguments are turned into a `Qualifier` by
            // `Qualifier.Format` before the base find runs, so both `Find` overloads end in the
            // same base call.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ViewFindCCSymptomHpi> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments through the base factory
            // and casts its rows' entity list to the typed interface.
            return (IEntityObjectList<ViewFindCCSymptomHpi>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ViewFindCCSymptomHpi> FindAllObjects()
        {
            // Fetches every object of the view through the base factory. Only the return type is
            // narrowed here.
            return (IEntityObjectList<ViewFindCCSymptomHpi>)base.FindAllObjects();
        }

        public IEntityObjectList<ViewFindCCSymptomHpi> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other list methods, this one goes through the context's
            // `ReplaceEntityList` rather than the factory base, passing the stored procedure name
            // and arguments unchanged.
            return (IEntityObjectList<ViewFindCCSymptomHpi>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
