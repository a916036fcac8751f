/*
 * Wraps one DataRow as a typed entity on top of EntityObject<ListDpnGroup>. Each column property
 * reads and writes the row through GetRowValue and SetRowValue, and most direct row access runs
 * inside Context.EntityObjectLock, keyed by the table name. For a newly created row, the
 * constructor fills defaults into unset columns, then registers twelve relation objects plus the
 * PatientDashboard relation by name from EntityMap. GetProperty, SetProperty and IsDBNullValue map
 * property names onto the same columns for generic callers, turning DBNull into null and back. The
 * two KdbOverride columns are exposed as lazily built objects cached in fields; Validate
 * serializes them back into the row, and ReloadProperties or their setters drop the cache.
 */
namespace cyviRix.Prm.BusinessObject
{
    #region Using

    using cyviRix.Prm.BusinessObject;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    #endregion Using

    /// <summary>
    /// Base entity for a DPN group row. It keeps typed column access, relation objects and
    /// name-based property mapping together, so a subclass only needs to add behaviour on top.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListDpnGroupBase : EntityObject<ListDpnGroup>, Neo.Core.IHasCustomType
    {
        /// <summary>
        /// One relation object per related entity set. Each is created once in the constructor and
        /// returned unchanged by the matching property in the Relationships region, so callers
        /// always share the same instance.
        /// </summary>
        readonly ListPlanDefaultsRelation _ListPlanDefaultsPlanGroup; 
        readonly ObservationOrderRelation _ObservationOrderResultingDpnGroup; 
        readonly RelDiagnosisDpnRelation _RelDiagnosisDpnDpnGroup; 
        readonly RelDiagnosisRangePlanRelation _RelDiagnosisRangePlanDpnGroup; 
        readonly RelDpnGroupDpnNodeRelation _RelDpnGroupDpnNodeDpnGroup; 
        readonly RelDpnGroupOrderActionRelation _RelDpnGroupOrderActionDpnGroup; 
        readonly RelProcedureDpnRelation _RelProcedureDpnDpnGroup; 
        readonly RelProviderDiagnosisRangePlanRelation _RelProviderDiagnosisRangePlanDpnGroup; 
        readonly VisitDiagnosisRelation _VisitDiagnosisDpnGroup; 
        readonly VisitPlanDiagnosisRelation _VisitPlanDiagnosisDpnGroup; 
        readonly VisitProcedureRelation _VisitProcedureDpnGroup; 
        readonly ViewVisitProcedureDpnRelation _ViewVisitProcedureDpnDpnGroup; 
        /// <summary>
        /// Cache for the lazily built ClinicCenterOverride object. It stays null until the getter
        /// first runs, and the setter and ReloadProperties set it back to null. Validate writes it
        /// into the row only while it is non-null.
        /// </summary>
        protected KdbOverride clinicCenterOverride;
        /// <summary>
        /// Cache for the lazily built ProviderOverride object, with the same lifecycle as
        /// clinicCenterOverride: it is filled on first get, cleared by the setter or
        /// ReloadProperties, and serialized by Validate only while set.
        /// </summary>
        protected KdbOverride providerOverride;
        
        /// <summary>
        /// Builds the entity around an existing row. When the row is newly created, it first fills
        /// defaults, then registers every relation. The relation names passed here must match the
        /// names EntityMap knows, because each name is used both to build the relation object and
        /// to look up its relation info.
        /// </summary>
        public ListDpnGroupBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
            // Defaults are applied only to newly created rows, and only to columns still holding
            // DBNull. A value already placed in the row is kept, and rows loaded from storage are
            // never altered here.
            if (this.IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A new group gets a fresh GUID as its key unless the caller already supplied
                    // one. Together with the defaults below, this leaves Name as the only column
                    // IsComplete requires that a new row must still be given.
                    if (Row["DpnGroupUid"] == DBNull.Value)
                        Row["DpnGroupUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value)
                        Row["Inactive"] = false;
                    if (Row["IsPlan"] == DBNull.Value)
                        Row["IsPlan"] = false;
                    // UserDefined is a short column and defaults to 1. DisplayOrder defaults to 0
                    // and MaxNodeLevel defaults to 1.
                    if (Row["UserDefined"] == DBNull.Value)
                        Row["UserDefined"] = 1;
                    if (Row["DisplayOrder"] == DBNull.Value)
                        Row["DisplayOrder"] = 0;
                    if (Row["MaxNodeLevel"] == DBNull.Value)
                        Row["MaxNodeLevel"] = 1;
                    // The stored date is UTC, which matches the LastModifiedDate getter: that
                    // getter converts the stored value to local time when read.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (Row["LockNodes"] == DBNull.Value)
                        Row["LockNodes"] = false;
                });
            }
            // Each relation is built with this entity, its name and two Rule values, then
            // registered under the same name. Only RelDiagnosisDpnDpnGroup,
            // RelDpnGroupOrderActionDpnGroup and RelProcedureDpnDpnGroup pass Rule.Cascade as the
            // second rule; all the others pass Rule.None for both.
            _ListPlanDefaultsPlanGroup = new ListPlanDefaultsRelation(this, "ListPlanDefaultsPlanGroup",Rule.None, Rule.None); 
            AddRelation<ListPlanDefaults>("ListPlanDefaultsPlanGroup", EntityMap.GetRelationInfo("ListPlanDefaultsPlanGroup"), _ListPlanDefaultsPlanGroup);
            _ObservationOrderResultingDpnGroup = new ObservationOrderRelation(this, "ObservationOrderResultingDpnGroup",Rule.None, Rule.None); 
            AddRelation<ObservationOrder>("ObservationOrderResultingDpnGroup", EntityMap.GetRelationInfo("ObservationOrderResultingDpnGroup"), _ObservationOrderResultingDpnGroup);
            _RelDiagnosisDpnDpnGroup = new RelDiagnosisDpnRelation(this, "RelDiagnosisDpnDpnGroup",Rule.None, Rule.Cascade); 
            AddRelation<RelDiagnosisDpn>("RelDiagnosisDpnDpnGroup", EntityMap.GetRelationInfo("RelDiagnosisDpnDpnGroup"), _RelDiagnosisDpnDpnGroup);
            _RelDiagnosisRangePlanDpnGroup = new RelDiagnosisRangePlanRelation(this, "RelDiagnosisRangePlanDpnGroup",Rule.None, Rule.None); 
            AddRelation<RelDiagnosisRangePlan>("RelDiagnosisRangePlanDpnGroup", EntityMap.GetRelationInfo("RelDiagnosisRangePlanDpnGroup"), _RelDiagnosisRangePlanDpnGroup);
            _RelDpnGroupDpnNodeDpnGroup = new RelDpnGroupDpnNodeRelation(this, "RelDpnGroupDpnNodeDpnGroup",Rule.None, Rule.None); 
            AddRelation<RelDpnGroupDpnNode>("RelDpnGroupDpnNodeDpnGroup", EntityMap.GetRelationInfo("RelDpnGroupDpnNodeDpnGroup"), _RelDpnGroupDpnNodeDpnGroup);
            _RelDpnGroupOrderActionDpnGroup = new RelDpnGroupOrderActionRelation(this, "RelDpnGroupOrderActionDpnGroup",Rule.None, Rule.Cascade); 
            AddRelation<RelDpnGroupOrderAction>("RelDpnGroupOrderActionDpnGroup", EntityMap.GetRelationInfo("RelDpnGroupOrderActionDpnGroup"), _RelDpnGroupOrderActionDpnGroup);
            _RelProcedureDpnDpnGroup = new RelProcedureDpnRelation(this, "RelProcedureDpnDpnGroup",Rule.None, Rule.Cascade); 
            AddRelation<RelProcedureDpn>("RelProcedureDpnDpnGroup", EntityMap.GetRelationInfo("RelProcedureDpnDpnGroup"), _RelProcedureDpnDpnGroup);
            _RelProviderDiagnosisRangePlanDpnGroup = new RelProviderDiagnosisRangePlanRelation(this, "RelProviderDiagnosisRangePlanDpnGroup",Rule.None, Rule.None); 
            AddRelation<RelProviderDiagnosisRangePlan>("RelProviderDiagnosisRangePlanDpnGroup", EntityMap.GetRelationInfo("RelProviderDiagnosisRangePlanDpnGroup"), _RelProviderDiagnosisRangePlanDpnGroup);
            _VisitDiagnosisDpnGroup = new VisitDiagnosisRelation(this, "VisitDiagnosisDpnGroup",Rule.None, Rule.None); 
            AddRelation<VisitDiagnosis>("VisitDiagnosisDpnGroup", EntityMap.GetRelationInfo("VisitDiagnosisDpnGroup"), _VisitDiagnosisDpnGroup);
            _VisitPlanDiagnosisDpnGroup = new VisitPlanDiagnosisRelation(this, "VisitPlanDiagnosisDpnGroup",Rule.None, Rule.None); 
            AddRelation<VisitPlanDiagnosis>("VisitPlanDiagnosisDpnGroup", EntityMap.GetRelationInfo("VisitPlanDiagnosisDpnGroup"), _VisitPlanDiagnosisDpnGroup);
            _VisitProcedureDpnGroup = new VisitProcedureRelation(this, "VisitProcedureDpnGroup",Rule.None, Rule.None); 
            AddRelation<VisitProcedure>("VisitProcedureDpnGroup", EntityMap.GetRelationInfo("VisitProcedureDpnGroup"), _VisitProcedureDpnGroup);
            _ViewVisitProcedureDpnDpnGroup = new ViewVisitProcedureDpnRelation(this, "ViewVisitProcedureDpnDpnGroup",Rule.None, Rule.None); 
            AddRelation<ViewVisitProcedureDpn>("ViewVisitProcedureDpnDpnGroup", EntityMap.GetRelationInfo("ViewVisitProcedureDpnDpnGroup"), _ViewVisitProcedureDpnDpnGroup);
            // PatientDashboard is registered without a relation object. It is a single related row
            // reached through the PatientDashboardUid column, and it is read back with
            // GetRelatedObject in the PatientDashboard property.
            AddRelation("PatientDashboard", EntityMap.GetRelationInfo("PatientDashboard"));
        }
        
        #region Column Properties
        
        /// <summary>
        /// Key column of the group. SetProperty turns a null input into Guid.Empty rather than
        /// DBNull.
        /// </summary>
        public virtual System.Guid DpnGroupUid
        {
            get
            {
                return GetRowValue<System.Guid>("DpnGroupUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("DpnGroupUid", value, true);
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
        /// Boolean column that defaults to false on creation and is one of the columns IsComplete
        /// requires.
        /// </summary>
        public virtual bool IsPlan
        {
            get
            {
                return GetRowValue<bool>("IsPlan", true);
            }
            set
            {
                SetRowValue<bool>("IsPlan", value, true);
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
        
        /// <summary>
        /// Stored as a short, so SetProperty converts incoming values with Convert.ChangeType to
        /// Int16. A number outside the Int16 range makes that conversion throw OverflowException.
        /// </summary>
        public virtual short UserDefined
        {
            get
            {
                return GetRowValue<short>("UserDefined", true);
            }
            set
            {
                SetRowValue<short>("UserDefined", value, true);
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
        
        public virtual int DisplayOrder
        {
            get
            {
                return GetRowValue<int>("DisplayOrder", true);
            }
            set
            {
                SetRowValue<int>("DisplayOrder", value, true);
            }
        }
        
        /// <summary>
        /// Typed access to MaxNodeLevel. Clearing the column to DBNull has to go through
        /// MaxNodeLevelNull or SetProperty with null, because an int setter cannot carry null.
        /// </summary>
        public virtual int MaxNodeLevel
        {
            get
            {
                return GetRowValue<int>("MaxNodeLevel", false);
            }
            set
            {
                SetRowValue<int>("MaxNodeLevel", value, false);
            }
        }
        
        /// <summary>
        /// For unusual circumstances, "MaxNodeLevel" must be set/get as a null
        /// When setting a null, this property MUST BE USED, instead of MaxNodeLevel=null
        /// </summary>
        /// <remarks>
        /// Use MaxNodeLevelNull instead anywhere in the program where the nullability of MaxNodeLevel must be checked.  
        /// ADO.NET defines a DBNull.Value type to bypass the restrictions type system.  Coalescing may also be used.
        /// </remarks>
        public virtual System.Nullable<int> MaxNodeLevelNull
        {
            // Reads the raw cell under the read lock. DBNull becomes null; anything else is read
            // back through the typed MaxNodeLevel getter and wrapped as a nullable int.
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["MaxNodeLevel"];
                    return (value == DBNull.Value ? null : (System.Nullable<int>)MaxNodeLevel);
                });
            }
            // Null writes DBNull straight into the row. Any other value goes through the
            // MaxNodeLevel setter, so for example assigning 3 stores 3 exactly as MaxNodeLevel = 3
            // would. Both paths run inside the write lock.
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (value == null)
                        Row["MaxNodeLevel"] = DBNull.Value;
                    else
                        MaxNodeLevel = (System.Int32)value;
                });
            }
        }
        
        /// <summary>
        /// Five parallel optional string columns, Node0Description through Node4Description. Each
        /// one reads, writes, null-checks and maps by name in the same way.
        /// </summary>
        public virtual string Node0Description
        {
            get
            {
                return GetRowValue<string>("Node0Description", false);
            }
            set
            {
                SetRowValue<string>("Node0Description", value, false);
            }
        }
        
        public virtual string Node1Description
        {
            get
            {
                return GetRowValue<string>("Node1Description", false);
            }
            set
            {
                SetRowValue<string>("Node1Description", value, false);
            }
        }
        
        public virtual string Node2Description
        {
            get
            {
                return GetRowValue<string>("Node2Description", false);
            }
            set
            {
                SetRowValue<string>("Node2Description", value, false);
            }
        }
        
        public virtual string Node3Description
        {
            get
            {
                return GetRowValue<string>("Node3Description", false);
            }
            set
            {
                SetRowValue<string>("Node3Description", value, false);
            }
        }
        
        public virtual string Node4Description
        {
            get
            {
                return GetRowValue<string>("Node4Description", false);
            }
            set
            {
                SetRowValue<string>("Node4Description", value, false);
            }
        }
        
        /// <summary>
        /// Override object kept as serialized text in the ClinicCenterOverride column. The getter
        /// builds it lazily and caches it, so repeated reads return the same instance and changes
        /// made to it stay in memory until Validate serializes it into the row.
        /// </summary>
        public virtual KdbOverride ClinicCenterOverride
        {
            get
            {
                // A KdbOverride is created on first access from this entity and the column name.
                // From then on the cached instance is returned until the setter or
                // ReloadProperties clears it, so this getter never returns null.
                if (clinicCenterOverride == null)
                {
                    clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
                }
                return clinicCenterOverride;
            }
            set
            {
                // Detaches CustomTypePropertyChanged from the outgoing cached instance before
                // discarding it. This keeps the old object from calling back into this entity
                // after it has been replaced.
                if (clinicCenterOverride != null)
                {
                    clinicCenterOverride.PropertyChanged-=CustomTypePropertyChanged;
                }
                // Clearing the cache makes the next get build a new KdbOverride from the column,
                // instead of handing back the object that existed before the assignment.
                clinicCenterOverride = null;
                
                string serializedValue = null;
                // This type test depends only on the two types, so the same branch is taken on
                // every call. When KdbOverride derives from XmlProperty, the incoming value's own
                // Serialize output is stored, and a null value stores null.
                if ( typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)) )
                {
                    serializedValue = (value is KdbOverride ? ((KdbOverride)((object)value)).Serialize() : null);
                }
                else
                {
                    // Otherwise the text comes from SerializationLib.ToXml.
                    serializedValue = SerializationLib.ToXml((object)ClinicCenterOverride);
                }

                // The serialized string, not the object, is what goes into the row, so the column
                // always holds text.
                SetRowValue<KdbOverride>("ClinicCenterOverride", serializedValue, false);
            }
        }
        
        /// <summary>
        /// Same lazy build, cache, detach and serialize pattern as ClinicCenterOverride, applied to
        /// the ProviderOverride column and the providerOverride field.
        /// </summary>
        public virtual KdbOverride ProviderOverride
        {
            get
            {
                if (providerOverride == null)
                {
                    providerOverride = new KdbOverride(this, "ProviderOverride");
                }
                return providerOverride;
            }
            set
            {
                // Unhooks the handler from the old instance and then drops the cache, so the next
                // get rebuilds the object from the row.
                if (providerOverride != null)
                {
                    providerOverride.PropertyChanged-=CustomTypePropertyChanged;
                }
                providerOverride = null;
                
                string serializedValue = null;
                // As for ClinicCenterOverride: the XmlProperty branch serializes the assigned
                // value (null for null), and the other branch uses SerializationLib.ToXml.
                if ( typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)) )
                {
                    serializedValue = (value is KdbOverride ? ((KdbOverride)((object)value)).Serialize() : null);
                }
                else
                {
                    serializedValue = SerializationLib.ToXml((object)ProviderOverride);
                }

                SetRowValue<KdbOverride>("ProviderOverride", serializedValue, false);
            }
        }
        
        /// <summary>
        /// Foreign key to the related ListPatientDashboard. The PatientDashboard and
        /// PatientDashboardPreferred setters also write this column through SetRelatedObject.
        /// </summary>
        public virtual System.Guid PatientDashboardUid
        {
            get
            {
                return GetRowValue<System.Guid>("PatientDashboardUid", false);
            }
            set
            {
                SetRowValue<System.Guid>("PatientDashboardUid", value, false);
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
        /// The column holds UTC and the property exposes local time. DateTime.MinValue passes
        /// through unconverted both ways, so an unset date stays MinValue instead of shifting by
        /// the time zone offset.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
                // Worked example in a UTC+2 zone: a stored 08:00 UTC is returned as 10:00 local.
                // MinValue is returned as is.
                return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
            set
            {
                // A DateTime with Kind Unspecified is treated as local by ToUniversalTime.
                // Assigning 10:00 in a UTC+2 zone therefore stores 08:00, and reading it back
                // gives 10:00 again.
                DateTime dtValue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", dtValue == DateTime.MinValue ? dtValue : dtValue.ToUniversalTime(), true);
            }
        }
        
        public virtual bool LockNodes
        {
            get
            {
                return GetRowValue<bool>("LockNodes", true);
            }
            set
            {
                SetRowValue<bool>("LockNodes", value, true);
            }
        }
        
        #endregion
        
        #region Related Properties
        /// <summary>
        /// Resolves the related dashboard from PatientDashboardUid. Only the raw cell read is done
        /// under the read lock; the lookup by GetRelatedObject happens after it.
        /// </summary>
        public virtual ListPatientDashboard PatientDashboard
        {
            get
            {
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PatientDashboardUid"]);
                // A DBNull key yields null without any lookup. Otherwise the raw cell value is
                // passed as the key together with the "ListPatientDashboard" name.
                return value != DBNull.Value ? (ListPatientDashboard)GetRelatedObject("ListPatientDashboard", value) : null;
            }
            set
            {
                SetRelatedObject(value, "PatientDashboardUid", "PatientDashboardUid");
            }
        }
        
        /// <summary>
        /// Alternative accessor that loads the dashboard through Context.GetObjectFromTable with
        /// LoadRules.Preferred. Unlike PatientDashboard, the whole lookup runs inside the read
        /// lock.
        /// </summary>
        public virtual ListPatientDashboard PatientDashboardPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<ListPatientDashboard>(emap.TableName, () =>
                {
                    var value = Row["PatientDashboardUid"];
                    return value != DBNull.Value ? Context.GetObjectFromTable<ListPatientDashboard>(value, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            // Setting either dashboard accessor writes the same PatientDashboardUid column through
            // SetRelatedObject, so the two accessors always refer to the same row.
            set
            {
                SetRelatedObject(value, "PatientDashboardUid", "PatientDashboardUid");
            }
        }
        #endregion

        #region Relationships
        
        /// <summary>
        /// Returns the relation object created in the constructor. This property and the others in
        /// this region never build a new instance and are non-null once construction has finished.
        /// </summary>
        public ListPlanDefaultsRelation ListPlanDefaultsPlanGroup
        {
            get
            {
                return _ListPlanDefaultsPlanGroup;
            }
        }
        
        public ObservationOrderRelation ObservationOrderResultingDpnGroup
        {
            get
            {
                return _ObservationOrderResultingDpnGroup;
            }
        }
        
        public RelDiagnosisDpnRelation RelDiagnosisDpnDpnGroup
        {
            get
            {
                return _RelDiagnosisDpnDpnGroup;
            }
        }
        
        public RelDiagnosisRangePlanRelation RelDiagnosisRangePlanDpnGroup
        {
            get
            {
                return _RelDiagnosisRangePlanDpnGroup;
            }
        }
        
        public RelDpnGroupDpnNodeRelation RelDpnGroupDpnNodeDpnGroup
        {
            get
            {
                return _RelDpnGroupDpnNodeDpnGroup;
            }
        }
        
        public RelDpnGroupOrderActionRelation RelDpnGroupOrderActionDpnGroup
        {
            get
            {
                return _RelDpnGroupOrderActionDpnGroup;
            }
        }
        
        public RelProcedureDpnRelation RelProcedureDpnDpnGroup
        {
            get
            {
                return _RelProcedureDpnDpnGroup;
            }
        }
        
        public RelProviderDiagnosisRangePlanRelation RelProviderDiagnosisRangePlanDpnGroup
        {
            get
            {
                return _RelProviderDiagnosisRangePlanDpnGroup;
            }
        }
        
        public VisitDiagnosisRelation VisitDiagnosisDpnGroup
        {
            get
            {
                return _VisitDiagnosisDpnGroup;
            }
        }
        
        public VisitPlanDiagnosisRelation VisitPlanDiagnosisDpnGroup
        {
            get
            {
                return _VisitPlanDiagnosisDpnGroup;
            }
        }
        
        public VisitProcedureRelation VisitProcedureDpnGroup
        {
            get
            {
                return _VisitProcedureDpnGroup;
            }
        }
        
        public ViewVisitProcedureDpnRelation ViewVisitProcedureDpnDpnGroup
        {
            get
            {
                return _ViewVisitProcedureDpnDpnGroup;
            }
        }
        
        #endregion Relationships
        
        #region Property Mappings
           
        /// <summary>
        /// Reports whether a named column holds DBNull, checked under the read lock so the whole
        /// check sees a consistent row.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
            {
                switch (propName)
                {
                    case "DpnGroupUid":
                        return Row["DpnGroupUid"] == DBNull.Value;

                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;

                    case "Inactive":
                        return Row["Inactive"] == DBNull.Value;

                    case "IsPlan":
                        return Row["IsPlan"] == DBNull.Value;

                    case "Name":
                        return Row["Name"] == DBNull.Value;

                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;

                    case "Notes":
                        return Row["Notes"] == DBNull.Value;

                    case "DisplayOrder":
                        return Row["DisplayOrder"] == DBNull.Value;

                    case "MaxNodeLevel":
                        return Row["MaxNodeLevel"] == DBNull.Value;

                    case "Node0Description":
                        return Row["Node0Description"] == DBNull.Value;

                    case "Node1Description":
                        return Row["Node1Description"] == DBNull.Value;

                    case "Node2Description":
                        return Row["Node2Description"] == DBNull.Value;

                    case "Node3Description":
                        return Row["Node3Description"] == DBNull.Value;

                    case "Node4Description":
                        return Row["Node4Description"] == DBNull.Value;

                    // The override columns always report false, because callers reach them through
                    // objects the getters build lazily, so they are treated as always present.
                    case "ClinicCenterOverride":
                        return false;

                    case "ProviderOverride":
                        return false;

                    case "PatientDashboardUid":
                        return Row["PatientDashboardUid"] == DBNull.Value;

                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;

                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;

                    case "LockNodes":
                        return Row["LockNodes"] == DBNull.Value;

                    // Any other name, including the PatientDashboard relation, returns false here
                    // rather than being passed to the base class.
                    default:
                        return false;
                }
            });
        }
        
        /// <summary>
        /// True only when all seven required columns are set: DpnGroupUid, Inactive, IsPlan, Name,
        /// UserDefined, DisplayOrder and LockNodes. The constructor defaults six of them for new
        /// rows, so a new group is typically incomplete only until Name is assigned. Notes,
        /// descriptions, MaxNodeLevel and the other optional columns are not checked.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return (
                    (Row["DpnGroupUid"] != DBNull.Value) &&
                    (Row["Inactive"] != DBNull.Value) &&
                    (Row["IsPlan"] != DBNull.Value) &&
                    (Row["Name"] != DBNull.Value) &&
                    (Row["UserDefined"] != DBNull.Value) &&
                    (Row["DisplayOrder"] != DBNull.Value) &&
                    (Row["LockNodes"] != DBNull.Value));
            }
        }
        
        /// <summary>
        /// Name-based read used by generic callers. For nullable columns, the raw cell is checked
        /// first so that DBNull comes back as null rather than as a typed default such as 0 or
        /// false. Unknown names fall through to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                // The three Guid columns return their typed getter directly, with no DBNull check
                // in this switch.
                case "DpnGroupUid":
                    return this.DpnGroupUid;
                    
                case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value)
                        return null;
                    return this.ExternalID;
                    
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value)
                        return null;
                    return this.Inactive;
                    
                case "IsPlan":
                    if (Row["IsPlan"] == DBNull.Value)
                        return null;
                    return this.IsPlan;
                    
                case "Name":
                    if (Row["Name"] == DBNull.Value)
                        return null;
                    return this.Name;
                    
                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value)
                        return null;
                    return this.UserDefined;
                    
                case "Notes":
                    if (Row["Notes"] == DBNull.Value)
                        return null;
                    return this.Notes;
                    
                case "DisplayOrder":
                    if (Row["DisplayOrder"] == DBNull.Value)
                        return null;
                    return this.DisplayOrder;
                    
                case "MaxNodeLevel":
                    if (Row["MaxNodeLevel"] == DBNull.Value)
                        return null;
                    return this.MaxNodeLevel;
                    
                case "Node0Description":
                    if (Row["Node0Description"] == DBNull.Value)
                        return null;
                    return this.Node0Description;
                    
                case "Node1Description":
                    if (Row["Node1Description"] == DBNull.Value)
                        return null;
                    return this.Node1Description;
                    
                case "Node2Description":
                    if (Row["Node2Description"] == DBNull.Value)
                        return null;
                    return this.Node2Description;
                    
                case "Node3Description":
                    if (Row["Node3Description"] == DBNull.Value)
                        return null;
                    return this.Node3Description;
                    
                case "Node4Description":
                    if (Row["Node4Description"] == DBNull.Value)
                        return null;
                    return this.Node4Description;
                    
                // Override cases return the lazily built objects, so asking for them by name also
                // creates and caches them.
                case "ClinicCenterOverride":
                    return this.ClinicCenterOverride;
                    
                case "ProviderOverride":
                    return this.ProviderOverride;
                    
                case "PatientDashboardUid":
                    return this.PatientDashboardUid;
                    
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                    
                // A set date comes back through the property, so it is already converted to local
                // time.
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return this.LastModifiedDate;
                    
                case "LockNodes":
                    if (Row["LockNodes"] == DBNull.Value)
                        return null;
                    return this.LockNodes;
                    
                // The relation name returns the resolved ListPatientDashboard, or null when
                // PatientDashboardUid is DBNull.
                case "PatientDashboard":
                    return this.PatientDashboard;
                    

                default:
                    return base.GetProperty(propName);
            }
        }
        
        /// <summary>
        /// Name-based write used by generic callers. Null clears most columns to DBNull directly
        /// under the write lock, bypassing the typed setter. Other values are converted with
        /// Convert.ChangeType and then assigned through the typed property; for example the string
        /// "5" for DisplayOrder becomes the int 5. A value that cannot be converted makes
        /// Convert.ChangeType throw.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "DpnGroupUid":
                    // For Guid columns, null becomes Guid.Empty instead of DBNull. A Guid value
                    // passes through Convert.ChangeType unchanged.
                    this.DpnGroupUid = (System.Guid)Convert.ChangeType(value == null ? (System.Guid)(new Guid()) : value, typeof(System.Guid));
                    break;
                    
                case "ExternalID":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["ExternalID"] = DBNull.Value); });
                    }
                    else
                    {
                        this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                    
                case "Inactive":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["Inactive"] = DBNull.Value); });
                    }
                    else
                    {
                        this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                    
                case "IsPlan":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["IsPlan"] = DBNull.Value); });
                    }
                    else
                    {
                        this.IsPlan = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                    
                case "Name":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["Name"] = DBNull.Value); });
                    }
                    else
                    {
                        this.Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                    
                case "UserDefined":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["UserDefined"] = DBNull.Value); });
                    }
                    else
                    {
                        this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    }
                    break;
                    
                case "Notes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["Notes"] = DBNull.Value); });
                    }
                    else
                    {
                        this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                    
                case "DisplayOrder":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["DisplayOrder"] = DBNull.Value); });
                    }
                    else
                    {
                        this.DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    }
                    break;
                    
                case "MaxNodeLevel":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["MaxNodeLevel"] = DBNull.Value); });
                    }
                    else
                    {
                        this.MaxNodeLevel = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    }
                    break;
                    
                case "Node0Description":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["Node0Description"] = DBNull.Value); });
                    }
                    else
                    {
                        this.Node0Description = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                    
                case "Node1Description":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["Node1Description"] = DBNull.Value); });
                    }
                    else
                    {
                        this.Node1Description = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                    
                case "Node2Description":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["Node2Description"] = DBNull.Value); });
                    }
                    else
                    {
                        this.Node2Description = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                    
                case "Node3Description":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["Node3Description"] = DBNull.Value); });
                    }
                    else
                    {
                        this.Node3Description = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                    
                case "Node4Description":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["Node4Description"] = DBNull.Value); });
                    }
                    else
                    {
                        this.Node4Description = (System.String)Convert.ChangeType(value, typeof(System.String));
                    }
                    break;
                    
                // The override cases cast directly without conversion, so a value of another type
                // throws InvalidCastException. Null reaches the setter, which stores a null
                // serialization.
                case "ClinicCenterOverride":
                    this.ClinicCenterOverride = (KdbOverride)value;
                    break;
                    
                case "ProviderOverride":
                    this.ProviderOverride = (KdbOverride)value;
                    break;
                    
                case "PatientDashboardUid":
                    this.PatientDashboardUid = (System.Guid)Convert.ChangeType(value == null ? (System.Guid)(new Guid()) : value, typeof(System.Guid));
                    break;
                    
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? (System.Guid)(new Guid()) : value, typeof(System.Guid));
                    break;
                    
                // A non-null date goes through the LastModifiedDate setter, so it is converted to
                // UTC before storing. Null stores DBNull with no conversion.
                case "LastModifiedDate":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["LastModifiedDate"] = DBNull.Value); });
                    }
                    else
                    {
                        this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    }
                    break;
                    
                case "LockNodes":
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return (Row["LockNodes"] = DBNull.Value); });
                    }
                    else
                    {
                        this.LockNodes = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    }
                    break;
                    

                // Names not handled here, including PatientDashboard, are passed to the base
                // class.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion
        
        #region Functions
        
        /// <summary>
        /// Drops both cached override objects and unhooks their handlers, so the next access
        /// rebuilds each one from the current column text. Any unsaved in-memory changes to them
        /// are discarded. Calling it when nothing is cached does nothing.
        /// </summary>
        public virtual void ReloadProperties()
        {
            if (clinicCenterOverride != null)
            {
                clinicCenterOverride.PropertyChanged-=CustomTypePropertyChanged;
                clinicCenterOverride = null;
            }
            
            if (providerOverride != null)
            {
                providerOverride.PropertyChanged-=CustomTypePropertyChanged;
                providerOverride = null;
            }
        }

        /// <summary>
        /// Writes each cached override back into its column before base validation runs, so that
        /// edits made on objects returned by the getters reach the row first. An override that was
        /// never read stays as already stored.
        /// </summary>
        public override void Validate()
        {
            if (clinicCenterOverride != null)
            {
                row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
            }
            if (providerOverride != null)
            {
                row["ProviderOverride"] = providerOverride.Serialize();
            }

            // Base validation runs last, after both serializations, so it sees the current
            // override text in the row.
            base.Validate();
        }
        #endregion Functions
    }
}
