/*
 * Wraps one data row as an entity that links a review-of-systems record to a symptom, with typed
 * properties over its columns and relations to other entities. The constructor fills defaults on
 * newly created rows and registers the relations. Row reads and writes mostly run under the
 * context's per-table read or write lock. The two override properties are cached objects built
 * from their columns, and Validate writes them back to the row. GetProperty, SetProperty and
 * IsDBNullValue give access by property name, with DBNull mapped to null where the column is
 * nullable.
 */
using System;
using System.ComponentModel;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base for RelRosSystemSymptom rows; it also implements IHasCustomType for the two
    /// cached override objects, which ReloadProperties resets.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelRosSystemSymptomBase : EntityObject<RelRosSystemSymptom>, IHasCustomType
    {
        /// <summary>
        /// Builds the entity over an existing DataRow. It fills defaults only when the row is newly
        /// created, then registers four collection relations and four direct relations with the
        /// base class.
        /// </summary>
        public RelRosSystemSymptomBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Rows loaded from the database skip this block, so their stored values are never
            // overwritten here; the writes run under the table's write lock.
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // Each default fills only a column that is still DBNull, so a value the caller
                    // already put into a new row is kept.
                    if (Row["RelRosSystemSymptomUid"] == DBNull.Value)
                        Row["RelRosSystemSymptomUid"] = Guid.NewGuid();
                    if (Row["DisplayOrder"] == DBNull.Value)
                        Row["DisplayOrder"] = 0;
                    // DisplayOrder becomes 0, UserDefined 1 and Inactive false; with the new Guid
                    // key these cover four of the six columns that IsComplete requires.
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = 1;
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    // The timestamp is stored in UTC; the LastModifiedDate getter converts it to
                    // local time on read.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                });
            }
            // Each collection relation is created with Rule.None for both update and delete and
            // then registered under the same name. The name must match the relation info in the
            // entity map, because AddRelation receives base.EntityMap.GetRelationInfo(name).
            _ListSurveyAnswerPredeterminedRelRosSystemSymptom = new ListSurveyAnswerRelation(this, "ListSurveyAnswerPredeterminedRelRosSystemSymptom", Rule.None, Rule.None);
            this.AddRelation<ListSurveyAnswer>("ListSurveyAnswerPredeterminedRelRosSystemSymptom", base.EntityMap.GetRelationInfo("ListSurveyAnswerPredeterminedRelRosSystemSymptom"), _ListSurveyAnswerPredeterminedRelRosSystemSymptom);
            _ListSurveyQuestionRelRosSystemSymptom = new ListSurveyQuestionRelation(this, "ListSurveyQuestionRelRosSystemSymptom", Rule.None, Rule.None);
            this.AddRelation<ListSurveyQuestion>("ListSurveyQuestionRelRosSystemSymptom", base.EntityMap.GetRelationInfo("ListSurveyQuestionRelRosSystemSymptom"), _ListSurveyQuestionRelRosSystemSymptom);
            _SurveyResponseRelRosSystemSymptom = new SurveyResponseRelation(this, "SurveyResponseRelRosSystemSymptom", Rule.None, Rule.None);
            this.AddRelation<SurveyResponse>("SurveyResponseRelRosSystemSymptom", base.EntityMap.GetRelationInfo("SurveyResponseRelRosSystemSymptom"), _SurveyResponseRelRosSystemSymptom);
            _SurveyResponsePredeterminedRelRosSystemSymptom = new SurveyResponseRelation(this, "SurveyResponsePredeterminedRelRosSystemSymptom", Rule.None, Rule.None);
            this.AddRelation<SurveyResponse>("SurveyResponsePredeterminedRelRosSystemSymptom", base.EntityMap.GetRelationInfo("SurveyResponsePredeterminedRelRosSystemSymptom"), _SurveyResponsePredeterminedRelRosSystemSymptom);
            // The four direct relations are registered by name only; the AgeGroup, RosSymptom,
            // Description and RosSystem properties below resolve them from the foreign key
            // columns.
            AddRelation("AgeGroup", base.EntityMap.GetRelationInfo("AgeGroup"));
            AddRelation("RosSymptom", base.EntityMap.GetRelationInfo("RosSymptom"));
            AddRelation("Description", base.EntityMap.GetRelationInfo("Description"));
            AddRelation("RosSystem", base.EntityMap.GetRelationInfo("RosSystem"));
        }
        
        /// <summary>
        /// StaticValue - False, IsCLSCompliant - False, CppType - System.Guid
        /// </summary>
        public virtual global::System.Guid RelRosSystemSymptomUid
        {
            // The setter's third argument is true for every column that IsComplete requires, and
            // for LastModifiedDate; it is false for the optional columns.
            get { return GetRowValue<global::System.Guid>("RelRosSystemSymptomUid", false); }
            set { SetRowValue<global::System.Guid>("RelRosSystemSymptomUid", value, true); }
        }
        public virtual global::System.Guid RosSystemUid
        {
            get { return GetRowValue<global::System.Guid>("RosSystemUid", false); }
            set { SetRowValue<global::System.Guid>("RosSystemUid", value, true); }
        }
        public virtual global::System.Guid RosSymptomUid
        {
            get { return GetRowValue<global::System.Guid>("RosSymptomUid", false); }
            set { SetRowValue<global::System.Guid>("RosSymptomUid", value, true); }
        }
        public virtual global::System.Boolean DenyFlag
        {
            get { return GetRowValue<global::System.Boolean>("DenyFlag", false); }
            set { SetRowValue<global::System.Boolean>("DenyFlag", value, false); }
        }
        /// <summary>
        /// Nullable view of DenyFlag. The getter returns null while the column holds DBNull.
        /// Otherwise it reads the value through the DenyFlag getter inside the table's read lock.
        /// </summary>
        public virtual global::System.Nullable<global::System.Boolean> DenyFlagNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["DenyFlag"];
                    if (v == DBNull.Value)
                        return null;
                    return new global::System.Nullable<global::System.Boolean>(DenyFlag);
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A null value writes DBNull straight into the row, bypassing SetRowValue. A
                    // non-null value is routed through the DenyFlag setter.
                    if (value.HasValue == false)
                        Row["DenyFlag"] = DBNull.Value;
                    else                        
                        DenyFlag = value.Value; //Call the non-nullable set property.
                });
            }
        }
        public virtual global::System.Int32 DisplayOrder
        {
            get { return GetRowValue<global::System.Int32>("DisplayOrder", true); }
            set { SetRowValue<global::System.Int32>("DisplayOrder", value, true); }
        }
        public virtual global::System.Guid AgeGroupUid
        {
            get { return GetRowValue<global::System.Guid>("AgeGroupUid", false); }
            set { SetRowValue<global::System.Guid>("AgeGroupUid", value, false); }
        }
        public virtual global::System.Guid GenderUid
        {
            get { return GetRowValue<global::System.Guid>("GenderUid", false); }
            set { SetRowValue<global::System.Guid>("GenderUid", value, false); }
        }
        public virtual global::System.Int16 UserDefined
        {
            get { return GetRowValue<global::System.Int16>("UserDefined", true); }
            set { SetRowValue<global::System.Int16>("UserDefined", value, true); }
        }
        public virtual global::System.Boolean Inactive
        {
            get { return GetRowValue<global::System.Boolean>("Inactive", true); }
            set { SetRowValue<global::System.Boolean>("Inactive", value, true); }
        }
        /// <summary>
        /// This is the only string column. Passing null through SetProperty stores DBNull instead
        /// of an empty string.
        /// </summary>
        public virtual global::System.String SnomedConceptID
        {
            get { return GetRowValue<global::System.String>("SnomedConceptID", false); }
            set { SetRowValue<global::System.String>("SnomedConceptID", value, false); }
        }
        public virtual global::System.Guid DescriptionUid
        {
            get { return GetRowValue<global::System.Guid>("DescriptionUid", false); }
            set { SetRowValue<global::System.Guid>("DescriptionUid", value, false); }
        }
        
        /// <summary>
        /// Cache for the ClinicCenterOverride object. It stays null until the getter first builds
        /// it, and while it is set Validate serializes it back into the column.
        /// </summary>
        protected KdbOverrideRos clinicCenterOverride;
        public virtual KdbOverrideRos ClinicCenterOverride
        {
            get
            {
                // Created lazily, bound to this entity and the column name, so the getter never
                // returns null; IsDBNullValue likewise reports false for this property.
                if (clinicCenterOverride == null)
                {
                    clinicCenterOverride = new KdbOverrideRos(this, "ClinicCenterOverride");
                }
                return clinicCenterOverride;
            }
            set
            {
                // Detaches the property-changed handler from the old cached object and clears the
                // cache, so the next get builds a fresh object from the column.
                INotifyPropertyChanged t = clinicCenterOverride;
                if (t != null)
                    t.PropertyChanged -= CustomTypePropertyChanged;
                clinicCenterOverride = null;
                // When KdbOverrideRos derives from XmlProperty, the new value's Serialize() output
                // goes into the column, and a null value stores a null string.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverrideRos)))
                    SetRowValue<KdbOverrideRos>("ClinicCenterOverride", value == null ? (global::System.String)null : value.Serialize(), false);
                else
                    SetRowValue<KdbOverrideRos>("ClinicCenterOverride", SerializationLib.ToXml(ClinicCenterOverride), false);
            }
        }
        /// <summary>
        /// Cache for ProviderOverride. It follows the same lazy-build, detach-and-clear and
        /// serialize-on-Validate pattern as clinicCenterOverride, but over its own column.
        /// </summary>
        protected KdbOverrideRos providerOverride;
        public virtual KdbOverrideRos ProviderOverride
        {
            get
            {
                if (providerOverride == null)
                {
                    providerOverride = new KdbOverrideRos(this, "ProviderOverride");
                }
                return providerOverride;
            }
            set
            {
                // Same sequence as the ClinicCenterOverride setter: detach the handler, drop the
                // cache, then serialize the new value into the ProviderOverride column.
                INotifyPropertyChanged t = providerOverride;
                if (t != null)
                    t.PropertyChanged -= CustomTypePropertyChanged;
                providerOverride = null;
                if (typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverrideRos)))
                    SetRowValue<KdbOverrideRos>("ProviderOverride", value == null ? (global::System.String)null : value.Serialize(), false);
                else
                    SetRowValue<KdbOverrideRos>("ProviderOverride", SerializationLib.ToXml(ProviderOverride), false);
            }
        }
        public virtual global::System.Guid LastModifiedByUid
        {
            get { return GetRowValue<global::System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<global::System.Guid>("LastModifiedByUid", value, false); }
        }
        public virtual global::System.DateTime LastModifiedDate
        {
            get 
            {
                // DateTime.MinValue passes through unconverted; any other value is treated as
                // stored UTC and shifted to local time. For example, a stored 12:00 read on a
                // machine at UTC+2 returns 14:00.
                DateTime t = GetRowValue<global::System.DateTime>("LastModifiedDate", true);
                return t == DateTime.MinValue ? t : t.ToLocalTime();
            }
            set
            {
                // The inverse of the getter: with the same offset, a local 14:00 is stored as
                // 12:00 UTC, and MinValue is stored unchanged.
                DateTime t = (DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
                SetRowValue<global::System.DateTime>("LastModifiedDate", t == DateTime.MinValue ? t : t.ToUniversalTime(), true); 
            }
        }

        /// <summary>
        /// RelationType - DirectRelation
        /// </summary>
        public virtual ListAgeGroup AgeGroup
        {
            get
            {
                // Only the foreign key read runs under the read lock. GetRelatedObject resolves
                // the key outside it by entity name. DBNull yields null, but Guid.Empty is not
                // DBNull and is still looked up.
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AgeGroupUid"]);
                if (v != DBNull.Value)
                    return (ListAgeGroup)GetRelatedObject("ListAgeGroup", v);

                return null;
            }
            set
            {
                // Passes the related object with this row's AgeGroupUid column and AgeGroupUid as
                // the second name; the RosSymptom setter shows the two names can differ.
                SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid"); 
            }
        }

        /// <summary>
        /// RelationType - DirectRelation
        /// The Preferred Object uses the preferred load rule specified in the relation.
        /// </summary>
        public virtual ListAgeGroup AgeGroupPreferred
        {
            get
            {
                // Unlike AgeGroup, the whole lookup runs inside the read lock and goes through
                // Context.GetObjectFromTable with LoadRules.Preferred. The setter is the same as
                // AgeGroup's.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["AgeGroupUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListAgeGroup>(v, ObjectContext.LoadRules.Preferred);

                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "AgeGroupUid", "AgeGroupUid"); 
            }
        }

        /// <summary>
        /// RelationType - DirectRelation
        /// </summary>
        public virtual ListSymptom RosSymptom
        {
            get
            {
                // Resolves the RosSymptomUid key to a ListSymptom by entity name. A DBNull key
                // returns null without a lookup.
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RosSymptomUid"]);
                if (v != DBNull.Value)
                    return (ListSymptom)GetRelatedObject("ListSymptom", v);

                return null;
            }
            set
            {
                // Here the column names differ: this row's RosSymptomUid is paired with
                // SymptomUid.
                SetRelatedObject(value, "RosSymptomUid", "SymptomUid"); 
            }
        }

        /// <summary>
        /// RelationType - DirectRelation
        /// The Preferred Object uses the preferred load rule specified in the relation.
        /// </summary>
        public virtual ListSymptom RosSymptomPreferred
        {
            get
            {
                // Preferred-load variant of RosSymptom. The key read and the lookup both run
                // inside one read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["RosSymptomUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<ListSymptom>(v, ObjectContext.LoadRules.Preferred);

                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "RosSymptomUid", "SymptomUid"); 
            }
        }

        /// <summary>
        /// RelationType - DirectRelation
        /// </summary>
        public virtual MasterSnomedDescription Description
        {
            get
            {
                // Resolves DescriptionUid to a MasterSnomedDescription. A DBNull key gives null.
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DescriptionUid"]);
                if (v != DBNull.Value)
                    return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", v);

                return null;
            }
            set
            {
                SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); 
            }
        }

        /// <summary>
        /// RelationType - DirectRelation
        /// The Preferred Object uses the preferred load rule specified in the relation.
        /// </summary>
        public virtual MasterSnomedDescription DescriptionPreferred
        {
            // Preferred-load variant of Description, using the same single-lock pattern as
            // AgeGroupPreferred.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["DescriptionUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<MasterSnomedDescription>(v, ObjectContext.LoadRules.Preferred);

                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); 
            }
        }

        /// <summary>
        /// RelationType - DirectRelation
        /// </summary>
        public virtual RosSystem RosSystem
        {
            get
            {
                // Resolves RosSystemUid to a RosSystem entity. A DBNull key returns null.
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["RosSystemUid"]);
                if (v != DBNull.Value)
                    return (RosSystem)GetRelatedObject("RosSystem", v);

                return null;
            }
            set
            {
                SetRelatedObject(value, "RosSystemUid", "RosSystemUid"); 
            }
        }

        /// <summary>
        /// RelationType - DirectRelation
        /// The Preferred Object uses the preferred load rule specified in the relation.
        /// </summary>
        public virtual RosSystem RosSystemPreferred
        {
            // Preferred-load variant of RosSystem. The setter writes the same RosSystemUid pairing
            // as RosSystem.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object v = Row["RosSystemUid"];
                    if (v != DBNull.Value)
                        return Context.GetObjectFromTable<RosSystem>(v, ObjectContext.LoadRules.Preferred);

                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "RosSystemUid", "RosSystemUid"); 
            }
        }
        /// <summary>
        /// The relation fields are readonly and assigned only in the constructor, so each property
        /// returns the same relation object for the entity's whole lifetime.
        /// </summary>
        private readonly ListSurveyAnswerRelation _ListSurveyAnswerPredeterminedRelRosSystemSymptom;
        public ListSurveyAnswerRelation ListSurveyAnswerPredeterminedRelRosSystemSymptom
        {
            get
            {
                return _ListSurveyAnswerPredeterminedRelRosSystemSymptom;
            }
        }
        private readonly ListSurveyQuestionRelation _ListSurveyQuestionRelRosSystemSymptom;
        public ListSurveyQuestionRelation ListSurveyQuestionRelRosSystemSymptom
        {
            get
            {
                return _ListSurveyQuestionRelRosSystemSymptom;
            }
        }
        private readonly SurveyResponseRelation _SurveyResponseRelRosSystemSymptom;
        public SurveyResponseRelation SurveyResponseRelRosSystemSymptom
        {
            get
            {
                return _SurveyResponseRelRosSystemSymptom;
            }
        }
        private readonly SurveyResponseRelation _SurveyResponsePredeterminedRelRosSystemSymptom;
        public SurveyResponseRelation SurveyResponsePredeterminedRelRosSystemSymptom
        {
            get
            {
                return _SurveyResponsePredeterminedRelRosSystemSymptom;
            }
        }
        #region Database Column Value Control
        /// <summary>
        /// Checks the named column for DBNull under the read lock. Any name not listed returns
        /// false rather than deferring to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                if (propName == "RelRosSystemSymptomUid")
                    return Row["RelRosSystemSymptomUid"] == DBNull.Value;
                if (propName == "RosSystemUid")
                    return Row["RosSystemUid"] == DBNull.Value;
                if (propName == "RosSymptomUid")
                    return Row["RosSymptomUid"] == DBNull.Value;
                if (propName == "DenyFlag")
                    return Row["DenyFlag"] == DBNull.Value;
                if (propName == "DisplayOrder")
                    return Row["DisplayOrder"] == DBNull.Value;
                if (propName == "AgeGroupUid")
                    return Row["AgeGroupUid"] == DBNull.Value;
                if (propName == "GenderUid")
                    return Row["GenderUid"] == DBNull.Value;
                if (propName == "UserDefined")
                    return Row["UserDefined"] == DBNull.Value;
                if (propName == "Inactive")
                    return Row["Inactive"] == DBNull.Value;
                if (propName == "SnomedConceptID")
                    return Row["SnomedConceptID"] == DBNull.Value;
                if (propName == "DescriptionUid")
                    return Row["DescriptionUid"] == DBNull.Value;
                // The override properties always report false, because their getters build an
                // object even when the column is empty.
                if (propName == "ClinicCenterOverride")
                    return false;
                if (propName == "ProviderOverride")
                    return false;
                if (propName == "LastModifiedByUid")
                    return Row["LastModifiedByUid"] == DBNull.Value;
                if (propName == "LastModifiedDate")
                    return Row["LastModifiedDate"] == DBNull.Value;
                return false;
            });
        }
        
        /// <summary>
        /// True only when the six required columns all hold values. A new object already has its
        /// key, DisplayOrder, UserDefined and Inactive filled by the constructor, so only
        /// RosSystemUid and RosSymptomUid must still be set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return Row["RelRosSystemSymptomUid"] != DBNull.Value && 
                    Row["RosSystemUid"] != DBNull.Value && 
                    Row["RosSymptomUid"] != DBNull.Value && 
                    Row["DisplayOrder"] != DBNull.Value && 
                    Row["UserDefined"] != DBNull.Value && 
                    Row["Inactive"] != DBNull.Value;
            }
        }
        #endregion //Database Column Value Control
        
        #region IEntityObject Support
        /// <summary>
        /// Gets the specified property value.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns></returns>
        public override object GetProperty (string propName)
        {
            // Dispatches on the property name. Nullable columns are checked for DBNull first so
            // that callers get null instead of a default value. Guid columns go straight to their
            // getters. Relation names return related objects, and unknown names fall through to
            // the base class.
            switch (propName)
            {
            case "RelRosSystemSymptomUid":
                return RelRosSystemSymptomUid;
            case "RosSystemUid":
                return RosSystemUid;
            case "RosSymptomUid":
                return RosSymptomUid;
            case "DenyFlag":
                // Returns null for DBNull, so DenyFlag's getter is only reached when the column
                // holds a value.
                if (Row["DenyFlag"] == DBNull.Value)
                    return null;
                return DenyFlag;
            case "DisplayOrder":
                if (Row["DisplayOrder"] == DBNull.Value)
                    return null;
                return DisplayOrder;
            case "AgeGroupUid":
                return AgeGroupUid;
            case "GenderUid":
                return GenderUid;
            case "UserDefined":
                if (Row["UserDefined"] == DBNull.Value)
                    return null;
                return UserDefined;
            case "Inactive":
                if (Row["Inactive"] == DBNull.Value)
                    return null;
                return Inactive;
            case "SnomedConceptID":
                if (Row["SnomedConceptID"] == DBNull.Value)
                    return null;
                return SnomedConceptID;
            case "DescriptionUid":
                return DescriptionUid;
            case "ClinicCenterOverride":
                return ClinicCenterOverride;
            case "ProviderOverride":
                return ProviderOverride;
            case "LastModifiedByUid":
                return LastModifiedByUid;
            case "LastModifiedDate":
                if (Row["LastModifiedDate"] == DBNull.Value)
                    return null;
                return LastModifiedDate;
            // Relation names return the resolved related entity, or null when the foreign key is
            // DBNull.
            case "AgeGroup":
                return AgeGroup;
            case "RosSymptom":
                return RosSymptom;
            case "Description":
                return Description;
            case "RosSystem":
                return RosSystem;
            default:
                return base.GetProperty (propName);
            }
        }
        /// <summary>
        /// Sets the specified property value.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <param name="value">The value.</param>
        public override void SetProperty (string propName, object value)
        {
            // Dispatches on the property name. For Guid columns, null becomes Guid.Empty rather
            // than DBNull. For the other columns, null writes DBNull under the write lock.
            // Non-null values are converted with Convert.ChangeType before the typed setter runs.
            // Unknown names go to the base class.
            switch (propName)
            {
            case "RelRosSystemSymptomUid":
                // Convert.ChangeType accepts a Guid as-is, but a Guid given as a string throws
                // InvalidCastException, because string cannot convert to Guid.
                RelRosSystemSymptomUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(global::System.Guid));
                break;
            case "RosSystemUid":
                RosSystemUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(global::System.Guid));
                break;
            case "RosSymptomUid":
                RosSymptomUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(global::System.Guid));
                break;
            case "DenyFlag":
                // A null DenyFlag is written as DBNull directly, which matches the null branch of
                // DenyFlagNull.
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DenyFlag"] = DBNull.Value);
                else
                    DenyFlag = (bool)Convert.ChangeType(value, typeof(global::System.Boolean));
                break;
            case "DisplayOrder":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
                else
                    DisplayOrder = (int)Convert.ChangeType(value, typeof(global::System.Int32));
                break;
            case "AgeGroupUid":
                AgeGroupUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(global::System.Guid));
                break;
            case "GenderUid":
                GenderUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(global::System.Guid));
                break;
            case "UserDefined":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
                else
                    UserDefined = (short)Convert.ChangeType(value, typeof(global::System.Int16));
                break;
            case "Inactive":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
                else
                    Inactive = (bool)Convert.ChangeType(value, typeof(global::System.Boolean));
                break;
            case "SnomedConceptID":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedConceptID"] = DBNull.Value);
                else
                    SnomedConceptID = (string)Convert.ChangeType(value, typeof(global::System.String));
                break;
            case "DescriptionUid":
                DescriptionUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(global::System.Guid));
                break;
            // A plain cast, so a value of another type throws InvalidCastException; null passes
            // through to the property setter.
            case "ClinicCenterOverride":
                ClinicCenterOverride = (KdbOverrideRos)value;
                break;
            case "ProviderOverride":
                ProviderOverride = (KdbOverrideRos)value;
                break;
            case "LastModifiedByUid":
                LastModifiedByUid = value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(global::System.Guid));
                break;
            case "LastModifiedDate":
                if (value == null)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
                else
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(global::System.DateTime));
                break;
            default:
                base.SetProperty (propName, value);
                break;
            }
        }
        #endregion

        #region IHasCustomType Support
        /// <summary>
        /// Drops the cached override objects after detaching their property-changed handlers, so
        /// the next get rebuilds each one from its column. Caches that were never built are left
        /// alone.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (clinicCenterOverride != null)
            {
                INotifyPropertyChanged t1 = clinicCenterOverride;
                if (t1 != null)
                    t1.PropertyChanged -= CustomTypePropertyChanged;
                clinicCenterOverride = null;
            }
            if (providerOverride != null)
            {
                INotifyPropertyChanged t2 = providerOverride;
                if (t2 != null)
                    t2.PropertyChanged -= CustomTypePropertyChanged;
                providerOverride = null;
            }
        }
        #endregion

        /// <summary>
        /// Writes each cached override object back to its column before base validation runs, so
        /// the base sees the current serialized form. Overrides that were never read keep their
        /// column unchanged.
        /// </summary>
        public override void Validate ()
        {
            if (clinicCenterOverride != null) {
                row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
            }
            if (providerOverride != null) {
                row["ProviderOverride"] = providerOverride.Serialize();
            }
            base.Validate ();
        }

    }//end of class
}//end of namespace
