/*
 * Wraps one DataRow as a history-group entity: each property reads or writes a column through
 * GetRowValue and SetRowValue. The constructor fills defaults for a newly created row and
 * registers nine child relations plus four lookup relations. Navigation properties turn stored
 * Guid columns into related objects, through GetRelatedObject or through
 * Context.GetObjectFromTable with the Preferred load rule. GetProperty, SetProperty and
 * IsDBNullValue give string-keyed access to the same columns, mapping DBNull to and from null. Two
 * override properties are cached as objects built on demand; Validate writes them back into the
 * row, and ReloadProperties or their setters drop them.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.ComponentModel;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Class: ListHistoryGroup
    /// </summary>
		[ExcludeFromCodeCoverage]
    	
    public class ListHistoryGroupBase : EntityObject<ListHistoryGroup>, IHasCustomType
    {
        #region Members

        /// <summary>
        /// Child relation objects are created once in the constructor and never reassigned. The
        /// public getters near the end of the class hand out these same instances, so callers share
        /// one object per relation for the life of the entity.
        /// </summary>
        private readonly ListCaseTypeModuleRelation _ListCaseTypeModuleHistoryGroup;
        
        private readonly ListProcedureRelation _ListProcedureHistoryGroup;
        
        private readonly ListProcedureHistoryTermRelation _ListProcedureHistoryTermHistoryGroup;
        
        private readonly ListQuestionRelation _ListQuestionHistoryGroup;
        
        /// <summary>
        /// Built with Rule.Cascade as its second rule. Seven of the other eight relation objects
        /// pass Rule.None in that position.
        /// </summary>
        private readonly ListSurveyQuestionRelation _ListSurveyQuestionHistoryGroup;
        
        private readonly PatientHistoryRelation _PatientHistoryHistoryGroup;
        
        /// <summary>
        /// Built with Rule.SetNull as its second rule. It and the survey-question relation are the
        /// two relations here whose second rule is not Rule.None.
        /// </summary>
        private readonly PatientProcedureHistoryRelation _PatientProcedureHistoryHistoryGroup;
        
        private readonly VisitProcedureRelation _VisitProcedureAddToHistoryGroup;
        
        private readonly ViewFindQuestionRelation _ViewFindQuestionHistoryGroup;
        #endregion
        #region Constructor

        /// <summary>
        /// Column defaults are filled first and relations registered afterwards. Defaults apply
        /// only when IsCreated is true, so a row loaded from storage keeps its stored values,
        /// DBNull included.
        /// </summary>
        public ListHistoryGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only a newly created entity gets defaults. Each column is filled only while it is
            // still DBNull, so any value already placed in the DataRow before construction
            // survives.
            if (this.IsCreated)
            {
                // All default writes happen inside one write lock on this entity's table. Any
                // reader that takes the same lock sees either none or all of the defaults, never a
                // half-filled row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                        {
                            // A fresh Guid becomes the key. Every column IsComplete requires gets
                            // a default in this block except Name, so a new group stays incomplete
                            // until Name is assigned.
                            if (this.Row["HistoryGroupUid"] == DBNull.Value) this.Row["HistoryGroupUid"] = System.Guid.NewGuid();
                            if (this.Row["Inactive"] == DBNull.Value) this.Row["Inactive"] = false;
                            if (this.Row["RequireDateField"] == DBNull.Value) this.Row["RequireDateField"] = false;
                            if (this.Row["RequireStatusField"] == DBNull.Value) this.Row["RequireStatusField"] = false;
                            if (this.Row["AllowDuplicate"] == DBNull.Value) this.Row["AllowDuplicate"] = false;
                            if (this.Row["UseDiseases"] == DBNull.Value) this.Row["UseDiseases"] = false;
                            // UseTree is the only boolean column defaulted to true; the other six
                            // boolean columns start as false.
                            if (this.Row["UseTree"] == DBNull.Value) this.Row["UseTree"] = true;
                            if (this.Row["CanAcceptCPT"] == DBNull.Value) this.Row["CanAcceptCPT"] = false;
                            if (this.Row["GroupTypeID"] == DBNull.Value) this.Row["GroupTypeID"] = 1;
                            if (this.Row["ClassTypeID"] == DBNull.Value) this.Row["ClassTypeID"] = 0;
                            if (this.Row["DisplayTypeID"] == DBNull.Value) this.Row["DisplayTypeID"] = 1;
                            if (this.Row["StatusTypeID"] == DBNull.Value) this.Row["StatusTypeID"] = 0;
                            if (this.Row["SortTypeID"] == DBNull.Value) this.Row["SortTypeID"] = 1;
                            if (this.Row["UserDefined"] == DBNull.Value) this.Row["UserDefined"] = 1;
                            if (this.Row["DisplayOrder"] == DBNull.Value) this.Row["DisplayOrder"] = 0;
                            // The timestamp is stored in UTC. The LastModifiedDate property
                            // converts it to local time on read and back to UTC on write.
                            if (this.Row["LastModifiedDate"] == DBNull.Value) this.Row["LastModifiedDate"] = DateTime.UtcNow;
                        });
            }

            // Each relation object is built with this entity, its relation name and two rules,
            // then registered with AddRelation. The same string keys the relation object,
            // AddRelation and EntityMap.GetRelationInfo, so renaming one of them means renaming
            // all three.
            _ListCaseTypeModuleHistoryGroup = new ListCaseTypeModuleRelation(this, "ListCaseTypeModuleHistoryGroup", Rule.None, Rule.None);
            AddRelation<ListCaseTypeModule>("ListCaseTypeModuleHistoryGroup", EntityMap.GetRelationInfo("ListCaseTypeModuleHistoryGroup"), _ListCaseTypeModuleHistoryGroup);
            _ListProcedureHistoryGroup = new ListProcedureRelation(this, "ListProcedureHistoryGroup", Rule.None, Rule.None);
            AddRelation<ListProcedure>("ListProcedureHistoryGroup", EntityMap.GetRelationInfo("ListProcedureHistoryGroup"), _ListProcedureHistoryGroup);
            _ListProcedureHistoryTermHistoryGroup = new ListProcedureHistoryTermRelation(this, "ListProcedureHistoryTermHistoryGroup", Rule.None, Rule.None);
            AddRelation<ListProcedureHistoryTerm>("ListProcedureHistoryTermHistoryGroup", EntityMap.GetRelationInfo("ListProcedureHistoryTermHistoryGroup"), _ListProcedureHistoryTermHistoryGroup);
            _ListQuestionHistoryGroup = new ListQuestionRelation(this, "ListQuestionHistoryGroup", Rule.None, Rule.None);
            AddRelation<ListQuestion>("ListQuestionHistoryGroup", EntityMap.GetRelationInfo("ListQuestionHistoryGroup"), _ListQuestionHistoryGroup);
            // The survey-question relation differs from its neighbours only in passing
            // Rule.Cascade as the second rule.
            _ListSurveyQuestionHistoryGroup = new ListSurveyQuestionRelation(this, "ListSurveyQuestionHistoryGroup", Rule.None, Rule.Cascade);
            AddRelation<ListSurveyQuestion>("ListSurveyQuestionHistoryGroup", EntityMap.GetRelationInfo("ListSurveyQuestionHistoryGroup"), _ListSurveyQuestionHistoryGroup);
            _PatientHistoryHistoryGroup = new PatientHistoryRelation(this, "PatientHistoryHistoryGroup", Rule.None, Rule.None);
            AddRelation<PatientHistory>("PatientHistoryHistoryGroup", EntityMap.GetRelationInfo("PatientHistoryHistoryGroup"), _PatientHistoryHistoryGroup);
            // The procedure-history relation passes Rule.SetNull as its second rule.
            _PatientProcedureHistoryHistoryGroup = new PatientProcedureHistoryRelation(this, "PatientProcedureHistoryHistoryGroup", Rule.None, Rule.SetNull);
            AddRelation<PatientProcedureHistory>("PatientProcedureHistoryHistoryGroup", EntityMap.GetRelationInfo("PatientProcedureHistoryHistoryGroup"), _PatientProcedureHistoryHistoryGroup);
            _VisitProcedureAddToHistoryGroup = new VisitProcedureRelation(this, "VisitProcedureAddToHistoryGroup", Rule.None, Rule.None);
            AddRelation<VisitProcedure>("VisitProcedureAddToHistoryGroup", EntityMap.GetRelationInfo("VisitProcedureAddToHistoryGroup"), _VisitProcedureAddToHistoryGroup);
            _ViewFindQuestionHistoryGroup = new ViewFindQuestionRelation(this, "ViewFindQuestionHistoryGroup", Rule.None, Rule.None);
            AddRelation<ViewFindQuestion>("ViewFindQuestionHistoryGroup", EntityMap.GetRelationInfo("ViewFindQuestionHistoryGroup"), _ViewFindQuestionHistoryGroup);
            // The four lookup relations get no relation object. They back the DeniesQuestion,
            // Gender, ObservationDefaultSetting and RequiredQuestion navigation properties, which
            // resolve their targets from Guid columns.
            AddRelation("DeniesQuestion", EntityMap.GetRelationInfo("DeniesQuestion"));
            AddRelation("Gender", EntityMap.GetRelationInfo("Gender"));
            AddRelation("ObservationDefaultSetting", EntityMap.GetRelationInfo("ObservationDefaultSetting"));
            AddRelation("RequiredQuestion", EntityMap.GetRelationInfo("RequiredQuestion"));
        }
        #endregion
        #region Properties

		/// <summary>
		/// Property: HistoryGroupUid
		/// </summary>
		/// <value>System.Guid</value>
		public virtual System.Guid HistoryGroupUid
		{
			get { return GetRowValue<System.Guid>("HistoryGroupUid",false); }
			// The setter passes true, as do the setters of the other columns that the constructor
			// defaults.
			set { SetRowValue("HistoryGroupUid", value, true); }
		}

		/// <summary>
		/// Property: ExternalID
		/// </summary>
		/// <value>string</value>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID",false); }
			set { SetRowValue("ExternalID", value, false); }
		}

		/// <summary>
		/// Property: Name
		/// </summary>
		/// <value>string</value>
		public virtual string Name
		{
			// Name is the one column required by IsComplete that the constructor leaves unset, so
			// it must be assigned before a new group counts as complete.
			get { return GetRowValue<string>("Name",true); }
			set { SetRowValue("Name", value, true); }
		}

		/// <summary>
		/// Property: QuestionHeader
		/// </summary>
		/// <value>string</value>
		public virtual string QuestionHeader
		{
			get { return GetRowValue<string>("QuestionHeader",false); }
			set { SetRowValue("QuestionHeader", value, false); }
		}

		/// <summary>
		/// Property: AnswerHeader
		/// </summary>
		/// <value>string</value>
		public virtual string AnswerHeader
		{
			get { return GetRowValue<string>("AnswerHeader",false); }
			set { SetRowValue("AnswerHeader", value, false); }
		}

		/// <summary>
		/// Property: Notes
		/// </summary>
		/// <value>string</value>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes",false); }
			set { SetRowValue("Notes", value, false); }
		}

		/// <summary>
		/// Property: Inactive
		/// </summary>
		/// <value>bool</value>
		public virtual bool Inactive
		{
			// The boolean columns from here to CanAcceptCPT are all required by IsComplete and all
			// defaulted by the constructor, to false except UseTree.
			get { return GetRowValue<bool>("Inactive",true); }
			set { SetRowValue("Inactive", value, true); }
		}

		/// <summary>
		/// Property: RequireDateField
		/// </summary>
		/// <value>bool</value>
		public virtual bool RequireDateField
		{
			get { return GetRowValue<bool>("RequireDateField",true); }
			set { SetRowValue("RequireDateField", value, true); }
		}

		/// <summary>
		/// Property: RequireStatusField
		/// </summary>
		/// <value>bool</value>
		public virtual bool RequireStatusField
		{
			get { return GetRowValue<bool>("RequireStatusField",true); }
			set { SetRowValue("RequireStatusField", value, true); }
		}

		/// <summary>
		/// Property: AllowDuplicate
		/// </summary>
		/// <value>bool</value>
		public virtual bool AllowDuplicate
		{
			get { return GetRowValue<bool>("AllowDuplicate",true); }
			set { SetRowValue("AllowDuplicate", value, true); }
		}

		/// <summary>
		/// Property: UseDiseases
		/// </summary>
		/// <value>bool</value>
		public virtual bool UseDiseases
		{
			get { return GetRowValue<bool>("UseDiseases",true); }
			set { SetRowValue("UseDiseases", value, true); }
		}

		/// <summary>
		/// Property: UseTree
		/// </summary>
		/// <value>bool</value>
		public virtual bool UseTree
		{
			get { return GetRowValue<bool>("UseTree",true); }
			set { SetRowValue("UseTree", value, true); }
		}

		/// <summary>
		/// Property: CanAcceptCPT
		/// </summary>
		/// <value>bool</value>
		public virtual bool CanAcceptCPT
		{
			get { return GetRowValue<bool>("CanAcceptCPT",true); }
			set { SetRowValue("CanAcceptCPT", value, true); }
		}

		/// <summary>
		/// Property: ResultsAQN
		/// </summary>
		/// <value>string</value>
		public virtual string ResultsAQN
		{
			// ResultsAQN is optional text: no constructor default, not checked by IsComplete, and
			// GetProperty returns null while it is DBNull.
			get { return GetRowValue<string>("ResultsAQN",false); }
			set { SetRowValue("ResultsAQN", value, false); }
		}

		/// <summary>
		/// Property: GroupTypeID
		/// </summary>
		/// <value>short</value>
		public virtual short GroupTypeID
		{
			// Short code columns from here to UserDefined are required and defaulted in the
			// constructor. SetProperty narrows incoming values with Convert.ChangeType, so an int
			// 40000 throws OverflowException there instead of wrapping.
			get { return GetRowValue<short>("GroupTypeID",true); }
			set { SetRowValue("GroupTypeID", value, true); }
		}

		/// <summary>
		/// Property: ClassTypeID
		/// </summary>
		/// <value>short</value>
		public virtual short ClassTypeID
		{
			get { return GetRowValue<short>("ClassTypeID",true); }
			set { SetRowValue("ClassTypeID", value, true); }
		}

		/// <summary>
		/// Property: DisplayTypeID
		/// </summary>
		/// <value>short</value>
		public virtual short DisplayTypeID
		{
			get { return GetRowValue<short>("DisplayTypeID",true); }
			set { SetRowValue("DisplayTypeID", value, true); }
		}

		/// <summary>
		/// Property: StatusTypeID
		/// </summary>
		/// <value>short</value>
		public virtual short StatusTypeID
		{
			get { return GetRowValue<short>("StatusTypeID",true); }
			set { SetRowValue("StatusTypeID", value, true); }
		}

		/// <summary>
		/// Property: SortTypeID
		/// </summary>
		/// <value>short</value>
		public virtual short SortTypeID
		{
			get { return GetRowValue<short>("SortTypeID",true); }
			set { SetRowValue("SortTypeID", value, true); }
		}

		/// <summary>
		/// Property: UserDefined
		/// </summary>
		/// <value>short</value>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined",true); }
			set { SetRowValue("UserDefined", value, true); }
		}

		/// <summary>
		/// Property: DisplayOrder
		/// </summary>
		/// <value>int</value>
		public virtual int DisplayOrder
		{
			// DisplayOrder is an int, defaulted to 0 by the constructor and required by
			// IsComplete.
			get { return GetRowValue<int>("DisplayOrder",true); }
			set { SetRowValue("DisplayOrder", value, true); }
		}

		/// <summary>
		/// Property: AnswerGroupUid
		/// </summary>
		/// <value>System.Guid</value>
		public virtual System.Guid AnswerGroupUid
		{
			// The Guid columns from here to RequiredQuestionUid have no constructor default and
			// are not required by IsComplete. GetProperty returns them without a DBNull check, and
			// SetProperty maps null to Guid.Empty.
			get { return GetRowValue<System.Guid>("AnswerGroupUid",false); }
			set { SetRowValue("AnswerGroupUid", value, false); }
		}

		/// <summary>
		/// Property: GenderUid
		/// </summary>
		/// <value>System.Guid</value>
		public virtual System.Guid GenderUid
		{
			// GenderUid is the key column read by both Gender and GenderPreferred.
			get { return GetRowValue<System.Guid>("GenderUid",false); }
			set { SetRowValue("GenderUid", value, false); }
		}

		/// <summary>
		/// Property: ObservationDefaultSettingUid
		/// </summary>
		/// <value>System.Guid</value>
		public virtual System.Guid ObservationDefaultSettingUid
		{
			// ObservationDefaultSettingUid is the key column behind ObservationDefaultSetting and
			// ObservationDefaultSettingPreferred.
			get { return GetRowValue<System.Guid>("ObservationDefaultSettingUid",false); }
			set { SetRowValue("ObservationDefaultSettingUid", value, false); }
		}

		/// <summary>
		/// Property: DeniesQuestionUid
		/// </summary>
		/// <value>System.Guid</value>
		public virtual System.Guid DeniesQuestionUid
		{
			// DeniesQuestionUid is read by both DeniesQuestion and DeniesQuestionPreferred.
			get { return GetRowValue<System.Guid>("DeniesQuestionUid",false); }
			set { SetRowValue("DeniesQuestionUid", value, false); }
		}

		/// <summary>
		/// Property: RequiredQuestionUid
		/// </summary>
		/// <value>System.Guid</value>
		public virtual System.Guid RequiredQuestionUid
		{
			// RequiredQuestionUid is read by both RequiredQuestion and RequiredQuestionPreferred.
			get { return GetRowValue<System.Guid>("RequiredQuestionUid",false); }
			set { SetRowValue("RequiredQuestionUid", value, false); }
		}

		/// <summary>
		/// Cache for the override object. It is null until the first read, and again after the
		/// setter or ReloadProperties runs.
		/// </summary>
		protected KdbOverride clinicCenterOverride;
		/// <summary>
		/// Property: ClinicCenterOverride
		/// </summary>
		/// <value>KdbOverride</value>
		public virtual KdbOverride ClinicCenterOverride {
			// Built lazily on first read from this entity and the column name. The same instance
			// is returned on every later read until the setter or ReloadProperties clears the
			// field.
			get {
                if(clinicCenterOverride == null)
                {
                    clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
                }

                return clinicCenterOverride;
			}
			// The cached object is discarded rather than replaced with value, so the next read
			// builds a fresh KdbOverride from this entity and the column name.
			set {
				INotifyPropertyChanged indep;
				if((indep = clinicCenterOverride) != null)
				{
					// Unhooking CustomTypePropertyChanged keeps the discarded object from raising
					// change notifications into this entity.
					indep.PropertyChanged -= CustomTypePropertyChanged;
				}
				clinicCenterOverride = null;
				string str;
				// The test depends only on the two types, so the same branch runs on every call.
				// In that branch a null value is stored as a null string.
				if (typeof(XmlProperty).IsAssignableFrom(typeof(@KdbOverride)))
				{
					str = value?.Serialize();
				}
				else
				{
					str = SerializationLib.ToXml(ClinicCenterOverride);
				}
				// The text is written into the row at once; Validate later overwrites it only if a
				// new cached object has been built by then.
				SetRowValue("ClinicCenterOverride", str, false);
			}
		}

		/// <summary>
		/// Same caching scheme as clinicCenterOverride, for the ProviderOverride column.
		/// </summary>
		protected KdbOverride providerOverride;
		/// <summary>
		/// Property: ProviderOverride
		/// </summary>
		/// <value>KdbOverride</value>
		public virtual KdbOverride ProviderOverride {
			// Built lazily and reused until the setter or ReloadProperties clears the field.
			get {
                if(providerOverride == null)
                {
                    providerOverride = new KdbOverride(this, "ProviderOverride");
                }

                return providerOverride;
			}
			// Replacing the value unhooks and drops the cached object, then stores text into the
			// row; the next read rebuilds the object.
			set {
				INotifyPropertyChanged indep;
				if((indep = providerOverride) != null)
				{
					indep.PropertyChanged -= CustomTypePropertyChanged;
				}
				providerOverride = null;
				string str;
				if (typeof(XmlProperty).IsAssignableFrom(typeof(@KdbOverride)))
				{
					str = value?.Serialize();
				}
				else
				{
					str = SerializationLib.ToXml(ProviderOverride);
				}
				SetRowValue("ProviderOverride", str, false);
			}
		}

		/// <summary>
		/// Property: LicenseCode
		/// </summary>
		/// <value>string</value>
		public virtual string LicenseCode
		{
			get { return GetRowValue<string>("LicenseCode",false); }
			set { SetRowValue("LicenseCode", value, false); }
		}

		/// <summary>
		/// Property: LastModifiedDate
		/// </summary>
		/// <value>DateTime</value>
		public virtual DateTime LastModifiedDate
		{
			// Stored UTC is converted to local time for callers, and DateTime.MinValue is returned
			// untouched so an empty date is not shifted. For example, 12:00 UTC read on a machine
			// at UTC+2 gives 14:00. ToLocalTime treats a value of unspecified kind as UTC.
			get { var result = GetRowValue<DateTime>("LastModifiedDate",true); return (result != DateTime.MinValue ? result.ToLocalTime() : result); }
			// Convert.ChangeType leaves a DateTime as it is. The value is turned back into UTC
			// before storing, MinValue excepted, and ToUniversalTime treats unspecified kind as
			// local, so 14:00 set at UTC+2 is stored as 12:00.
			set { var result = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue("LastModifiedDate", (result != DateTime.MinValue ? result.ToUniversalTime() : result), true); }
		}

		/// <summary>
		/// Property: LastModifiedByUid
		/// </summary>
		/// <value>System.Guid</value>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid",false); }
			set { SetRowValue("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Property: DeniesQuestion
		/// </summary>
		/// <value>ListQuestion</value>
		public virtual ListQuestion DeniesQuestion { 
	        // The raw key is read under the table's read lock, then resolved by GetRelatedObject
	        // outside the lock. A DBNull key yields null instead of a lookup.
	        get { 
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            return this.Row["DeniesQuestionUid"];
                        });

                if (val != DBNull.Value)
                    return (ListQuestion)GetRelatedObject("ListQuestion", val);
                else
                    return default;

	        }
			set {
				// SetRelatedObject takes the target's QuestionUid as the value for the local
				// DeniesQuestionUid column.
				SetRelatedObject(value, "DeniesQuestionUid", "QuestionUid");
			}
		}
         /// <summary>
         /// Column name shared by the Preferred getter and setter, so both always use the same key
         /// column.
         /// </summary>
         const string DeniesQuestionPreferredFieldName = "DeniesQuestionUid";

        /// <summary>
        /// Property: DeniesQuestionPreferred
        /// </summary>
        /// <value>ListQuestion</value>
		public virtual ListQuestion DeniesQuestionPreferred { 
	        // Unlike DeniesQuestion, the lookup runs inside the read lock and goes through
	        // Context.GetObjectFromTable by key with LoadRules.Preferred, not through a relation
	        // name.
	        get { 

                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            
                            var val = this.Row[DeniesQuestionPreferredFieldName];
                            if (val != DBNull.Value)
                                return Context.GetObjectFromTable<ListQuestion>(val,ObjectContext.LoadRules.Preferred);
                            else
                                return default;

                            
                        });

	        }
			set {
				// Uses the same column and target key as the DeniesQuestion setter, so both
				// properties write identically.
				SetRelatedObject(value, DeniesQuestionPreferredFieldName, "QuestionUid");
			}
		}

		/// <summary>
		/// Property: Gender
		/// </summary>
		/// <value>ListGender</value>
		public virtual ListGender Gender { 
	        // Same pattern as DeniesQuestion, keyed by GenderUid and resolved against the
	        // ListGender relation name.
	        get { 
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            return this.Row["GenderUid"];
                        });

                if (val != DBNull.Value)
                    return (ListGender)GetRelatedObject("ListGender", val);
                else
                    return default;

	        }
			set {
				// Both the local column and the target's key column are named GenderUid.
				SetRelatedObject(value, "GenderUid", "GenderUid");
			}
		}
         const string GenderPreferredFieldName = "GenderUid";

        /// <summary>
        /// Property: GenderPreferred
        /// </summary>
        /// <value>ListGender</value>
		public virtual ListGender GenderPreferred { 
	        // Resolves GenderUid inside the read lock with the Preferred load rule; DBNull yields
	        // null.
	        get { 

                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            
                            var val = this.Row[GenderPreferredFieldName];
                            if (val != DBNull.Value)
                                return Context.GetObjectFromTable<ListGender>(val,ObjectContext.LoadRules.Preferred);
                            else
                                return default;

                            
                        });

	        }
			set {
				SetRelatedObject(value, GenderPreferredFieldName, "GenderUid");
			}
		}

		/// <summary>
		/// Property: ObservationDefaultSetting
		/// </summary>
		/// <value>ListObservationDefaultSetting</value>
		public virtual ListObservationDefaultSetting ObservationDefaultSetting { 
	        // Same read-then-resolve pattern, keyed by ObservationDefaultSettingUid.
	        get { 
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            return this.Row["ObservationDefaultSettingUid"];
                        });

                if (val != DBNull.Value)
                    return (ListObservationDefaultSetting)GetRelatedObject("ListObservationDefaultSetting", val);
                else
                    return default;

	        }
			set {
				// Local and target key columns share the name ObservationDefaultSettingUid.
				SetRelatedObject(value, "ObservationDefaultSettingUid", "ObservationDefaultSettingUid");
			}
		}
         const string ObservationDefaultSettingPreferredFieldName = "ObservationDefaultSettingUid";

        /// <summary>
        /// Property: ObservationDefaultSettingPreferred
        /// </summary>
        /// <value>ListObservationDefaultSetting</value>
		public virtual ListObservationDefaultSetting ObservationDefaultSettingPreferred { 
	        get { 

                // Preferred lookup of the observation setting, performed inside the read lock.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            
                            var val = this.Row[ObservationDefaultSettingPreferredFieldName];
                            if (val != DBNull.Value)
                                return Context.GetObjectFromTable<ListObservationDefaultSetting>(val,ObjectContext.LoadRules.Preferred);
                            else
                                return default;

                            
                        });

	        }
			set {
				SetRelatedObject(value, ObservationDefaultSettingPreferredFieldName, "ObservationDefaultSettingUid");
			}
		}

		/// <summary>
		/// Property: RequiredQuestion
		/// </summary>
		/// <value>ListQuestion</value>
		public virtual ListQuestion RequiredQuestion { 
	        // Resolves through the same ListQuestion name as DeniesQuestion but reads
	        // RequiredQuestionUid, so the two properties can point to different questions.
	        get { 
                var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            return this.Row["RequiredQuestionUid"];
                        });

                if (val != DBNull.Value)
                    return (ListQuestion)GetRelatedObject("ListQuestion", val);
                else
                    return default;

	        }
			set {
				// Writes the target's QuestionUid into RequiredQuestionUid.
				SetRelatedObject(value, "RequiredQuestionUid", "QuestionUid");
			}
		}
         const string RequiredQuestionPreferredFieldName = "RequiredQuestionUid";

        /// <summary>
        /// Property: RequiredQuestionPreferred
        /// </summary>
        /// <value>ListQuestion</value>
		public virtual ListQuestion RequiredQuestionPreferred { 
	        // Preferred lookup of the required question by key, performed inside the read lock.
	        get { 

                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                        {
                            
                            var val = this.Row[RequiredQuestionPreferredFieldName];
                            if (val != DBNull.Value)
                                return Context.GetObjectFromTable<ListQuestion>(val,ObjectContext.LoadRules.Preferred);
                            else
                                return default;

                            
                        });

	        }
			set {
				SetRelatedObject(value, RequiredQuestionPreferredFieldName, "QuestionUid");
			}
		}

		/// <summary>
		/// Relation getters return the instances built in the constructor, so they are never null
		/// once construction has finished.
		/// </summary>
		public ListCaseTypeModuleRelation ListCaseTypeModuleHistoryGroup
		{
			get { return _ListCaseTypeModuleHistoryGroup; }
		}
		
		public ListProcedureRelation ListProcedureHistoryGroup
		{
			get { return _ListProcedureHistoryGroup; }
		}
		
		public ListProcedureHistoryTermRelation ListProcedureHistoryTermHistoryGroup
		{
			get { return _ListProcedureHistoryTermHistoryGroup; }
		}
		
		public ListQuestionRelation ListQuestionHistoryGroup
		{
			get { return _ListQuestionHistoryGroup; }
		}
		
		public ListSurveyQuestionRelation ListSurveyQuestionHistoryGroup
		{
			get { return _ListSurveyQuestionHistoryGroup; }
		}
		
		public PatientHistoryRelation PatientHistoryHistoryGroup
		{
			get { return _PatientHistoryHistoryGroup; }
		}
		
		public PatientProcedureHistoryRelation PatientProcedureHistoryHistoryGroup
		{
			get { return _PatientProcedureHistoryHistoryGroup; }
		}
		
		public VisitProcedureRelation VisitProcedureAddToHistoryGroup
		{
			get { return _VisitProcedureAddToHistoryGroup; }
		}
		
		public ViewFindQuestionRelation ViewFindQuestionHistoryGroup
		{
			get { return _ViewFindQuestionHistoryGroup; }
		}

		/// <summary>
		/// This method returns true if the field has DbNull value.
		/// </summary>
		/// <param name="propName">The field name (property name)</param>
		/// <returns>True if field is DbNull, otherwise false</returns>
		public override bool IsDBNullValue(string propName)
		{			
		    // Answers from the raw row under a read lock. The two override properties always
		    // report false, and any name not listed, relation names such as Gender included, also
		    // reports false rather than reaching the base class.
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			        {
                        switch (propName)
                        {
                            case "HistoryGroupUid": return this.Row["HistoryGroupUid"] == DBNull.Value;
                            case "ExternalID": return this.Row["ExternalID"] == DBNull.Value;
                            case "Name": return this.Row["Name"] == DBNull.Value;
                            case "QuestionHeader": return this.Row["QuestionHeader"] == DBNull.Value;
                            case "AnswerHeader": return this.Row["AnswerHeader"] == DBNull.Value;
                            case "Notes": return this.Row["Notes"] == DBNull.Value;
                            case "Inactive": return this.Row["Inactive"] == DBNull.Value;
                            case "RequireDateField": return this.Row["RequireDateField"] == DBNull.Value;
                            case "RequireStatusField": return this.Row["RequireStatusField"] == DBNull.Value;
                            case "AllowDuplicate": return this.Row["AllowDuplicate"] == DBNull.Value;
                            case "UseDiseases": return this.Row["UseDiseases"] == DBNull.Value;
                            case "UseTree": return this.Row["UseTree"] == DBNull.Value;
                            case "CanAcceptCPT": return this.Row["CanAcceptCPT"] == DBNull.Value;
                            case "ResultsAQN": return this.Row["ResultsAQN"] == DBNull.Value;
                            case "GroupTypeID": return this.Row["GroupTypeID"] == DBNull.Value;
                            case "ClassTypeID": return this.Row["ClassTypeID"] == DBNull.Value;
                            case "DisplayTypeID": return this.Row["DisplayTypeID"] == DBNull.Value;
                            case "StatusTypeID": return this.Row["StatusTypeID"] == DBNull.Value;
                            case "SortTypeID": return this.Row["SortTypeID"] == DBNull.Value;
                            case "UserDefined": return this.Row["UserDefined"] == DBNull.Value;
                            case "DisplayOrder": return this.Row["DisplayOrder"] == DBNull.Value;
                            case "AnswerGroupUid": return this.Row["AnswerGroupUid"] == DBNull.Value;
                            case "GenderUid": return this.Row["GenderUid"] == DBNull.Value;
                            case "ObservationDefaultSettingUid": return this.Row["ObservationDefaultSettingUid"] == DBNull.Value;
                            case "DeniesQuestionUid": return this.Row["DeniesQuestionUid"] == DBNull.Value;
                            case "RequiredQuestionUid": return this.Row["RequiredQuestionUid"] == DBNull.Value;
                            // The override columns report false even when the stored text is
                            // DBNull.
                            case "ClinicCenterOverride": return false;
                            case "ProviderOverride": return false;
                            case "LicenseCode": return this.Row["LicenseCode"] == DBNull.Value;
                            case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
                            case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
                            // Unknown names report false; this method never falls back to the base
                            // implementation.
                            default: return false;
                        }
			        });
		}
		/// <summary>
		/// This property returns true if this instance is a complete entity for
		/// insert operation. Any missing mandatory field will cause false value.
		/// </summary>
		/// <returns>True if entity is complete, otherwise false</returns>
		public override bool IsComplete
		{
			get
			{
				// A row is complete when every listed mandatory column is non-null. With the
				// constructor's defaults, a new group turns complete as soon as Name is set;
				// optional text, Guid, override and audit columns other than the key never affect
				// the result.
				return ( this.Row["HistoryGroupUid"] != DBNull.Value && this.Row["Name"] != DBNull.Value && this.Row["Inactive"] != DBNull.Value && this.Row["RequireDateField"] != DBNull.Value && this.Row["RequireStatusField"] != DBNull.Value && this.Row["AllowDuplicate"] != DBNull.Value && this.Row["UseDiseases"] != DBNull.Value && this.Row["UseTree"] != DBNull.Value && this.Row["CanAcceptCPT"] != DBNull.Value && this.Row["GroupTypeID"] != DBNull.Value && this.Row["ClassTypeID"] != DBNull.Value && this.Row["DisplayTypeID"] != DBNull.Value && this.Row["StatusTypeID"] != DBNull.Value && this.Row["SortTypeID"] != DBNull.Value && this.Row["UserDefined"] != DBNull.Value && this.Row["DisplayOrder"] != DBNull.Value );
			}
		}
		
		/// <summary>
		/// This method provides fast access to property for a column by its name.
		/// </summary>
		/// <param name="propName">Field name</param>
		/// <returns>Property value</returns>
		public override object GetProperty(string propName)
		{
			// Nullable columns are first tested against DBNull and then come back as null;
			// otherwise the typed property value is boxed. Guid columns and the overrides skip
			// that test, and names not listed fall through to the base class.
			switch (propName)
			{
				// HistoryGroupUid is returned through its property without a DBNull check.
				case "HistoryGroupUid": return this.HistoryGroupUid;
				case "ExternalID": return this.Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
				case "Name": return this.Row["Name"] == DBNull.Value ? null : this.Name;
				case "QuestionHeader": return this.Row["QuestionHeader"] == DBNull.Value ? null : this.QuestionHeader;
				case "AnswerHeader": return this.Row["AnswerHeader"] == DBNull.Value ? null : this.AnswerHeader;
				case "Notes": return this.Row["Notes"] == DBNull.Value ? null : this.Notes;
				case "Inactive": return this.Row["Inactive"] == DBNull.Value ? null : (object)this.Inactive;
				case "RequireDateField": return this.Row["RequireDateField"] == DBNull.Value ? null : (object)this.RequireDateField;
				case "RequireStatusField": return this.Row["RequireStatusField"] == DBNull.Value ? null : (object)this.RequireStatusField;
				case "AllowDuplicate": return this.Row["AllowDuplicate"] == DBNull.Value ? null : (object)this.AllowDuplicate;
				case "UseDiseases": return this.Row["UseDiseases"] == DBNull.Value ? null : (object)this.UseDiseases;
				case "UseTree": return this.Row["UseTree"] == DBNull.Value ? null : (object)this.UseTree;
				case "CanAcceptCPT": return this.Row["CanAcceptCPT"] == DBNull.Value ? null : (object)this.CanAcceptCPT;
				case "ResultsAQN": return this.Row["ResultsAQN"] == DBNull.Value ? null : this.ResultsAQN;
				case "GroupTypeID": return this.Row["GroupTypeID"] == DBNull.Value ? null : (object)this.GroupTypeID;
				case "ClassTypeID": return this.Row["ClassTypeID"] == DBNull.Value ? null : (object)this.ClassTypeID;
				case "DisplayTypeID": return this.Row["DisplayTypeID"] == DBNull.Value ? null : (object)this.DisplayTypeID;
				case "StatusTypeID": return this.Row["StatusTypeID"] == DBNull.Value ? null : (object)this.StatusTypeID;
				case "SortTypeID": return this.Row["SortTypeID"] == DBNull.Value ? null : (object)this.SortTypeID;
				case "UserDefined": return this.Row["UserDefined"] == DBNull.Value ? null : (object)this.UserDefined;
				case "DisplayOrder": return this.Row["DisplayOrder"] == DBNull.Value ? null : (object)this.DisplayOrder;
				// The optional Guid columns also skip the DBNull test and go straight to their
				// properties.
				case "AnswerGroupUid": return this.AnswerGroupUid;
				case "GenderUid": return this.GenderUid;
				case "ObservationDefaultSettingUid": return this.ObservationDefaultSettingUid;
				case "DeniesQuestionUid": return this.DeniesQuestionUid;
				case "RequiredQuestionUid": return this.RequiredQuestionUid;
				// Reading an override by name builds and caches the object if it was not yet
				// built.
				case "ClinicCenterOverride": return this.ClinicCenterOverride;
				case "ProviderOverride": return this.ProviderOverride;
				case "LicenseCode": return this.Row["LicenseCode"] == DBNull.Value ? null : this.LicenseCode;
				// A non-null date comes back converted to local time by the LastModifiedDate
				// getter.
				case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				// Navigation names return the related object, or null when the key column is
				// DBNull.
				case "DeniesQuestion": return this.DeniesQuestion;
				case "Gender": return this.Gender;
				case "ObservationDefaultSetting": return this.ObservationDefaultSetting;
				case "RequiredQuestion": return this.RequiredQuestion;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// This method provides fast access to a particular field property by its
		/// name and lets you set new value for the property.
		/// </summary>
		/// <param name="propName">Field name</param>
		/// <param name="value">New property value</param>
		public override void SetProperty(string propName, object value)
		{			
			// For nullable columns a null value writes DBNull straight into the row under the
			// write lock, bypassing the typed setter. Other values are converted with
			// Convert.ChangeType and go through the property setter, so the string "7" for
			// DisplayOrder becomes 7.
			switch (propName)
			{
				// Guid columns cannot be set back to DBNull here: null becomes Guid.Empty.
				// Convert.ChangeType returns a Guid argument unchanged; an argument of any other
				// type has to convert to Guid or ChangeType throws.
				case "HistoryGroupUid": this.HistoryGroupUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "ExternalID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ExternalID"] = DBNull.Value; }); } else { this.ExternalID = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "Name": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Name"] = DBNull.Value; }); } else { this.Name = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "QuestionHeader": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["QuestionHeader"] = DBNull.Value; }); } else { this.QuestionHeader = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "AnswerHeader": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AnswerHeader"] = DBNull.Value; }); } else { this.AnswerHeader = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Notes"] = DBNull.Value; }); } else { this.Notes = (string)Convert.ChangeType(value, typeof(string)); } break;
				// Boolean conversion follows Convert.ChangeType, so the string "True" becomes true
				// and an unparsable string throws FormatException.
				case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Inactive"] = DBNull.Value; }); } else { this.Inactive = (bool)Convert.ChangeType(value, typeof(bool)); } break;
				case "RequireDateField": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["RequireDateField"] = DBNull.Value; }); } else { this.RequireDateField = (bool)Convert.ChangeType(value, typeof(bool)); } break;
				case "RequireStatusField": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["RequireStatusField"] = DBNull.Value; }); } else { this.RequireStatusField = (bool)Convert.ChangeType(value, typeof(bool)); } break;
				case "AllowDuplicate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AllowDuplicate"] = DBNull.Value; }); } else { this.AllowDuplicate = (bool)Convert.ChangeType(value, typeof(bool)); } break;
				case "UseDiseases": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["UseDiseases"] = DBNull.Value; }); } else { this.UseDiseases = (bool)Convert.ChangeType(value, typeof(bool)); } break;
				case "UseTree": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["UseTree"] = DBNull.Value; }); } else { this.UseTree = (bool)Convert.ChangeType(value, typeof(bool)); } break;
				case "CanAcceptCPT": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["CanAcceptCPT"] = DBNull.Value; }); } else { this.CanAcceptCPT = (bool)Convert.ChangeType(value, typeof(bool)); } break;
				case "ResultsAQN": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ResultsAQN"] = DBNull.Value; }); } else { this.ResultsAQN = (string)Convert.ChangeType(value, typeof(string)); } break;
				case "GroupTypeID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["GroupTypeID"] = DBNull.Value; }); } else { this.GroupTypeID = (short)Convert.ChangeType(value, typeof(short)); } break;
				case "ClassTypeID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ClassTypeID"] = DBNull.Value; }); } else { this.ClassTypeID = (short)Convert.ChangeType(value, typeof(short)); } break;
				case "DisplayTypeID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["DisplayTypeID"] = DBNull.Value; }); } else { this.DisplayTypeID = (short)Convert.ChangeType(value, typeof(short)); } break;
				case "StatusTypeID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["StatusTypeID"] = DBNull.Value; }); } else { this.StatusTypeID = (short)Convert.ChangeType(value, typeof(short)); } break;
				case "SortTypeID": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["SortTypeID"] = DBNull.Value; }); } else { this.SortTypeID = (short)Convert.ChangeType(value, typeof(short)); } break;
				case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["UserDefined"] = DBNull.Value; }); } else { this.UserDefined = (short)Convert.ChangeType(value, typeof(short)); } break;
				case "DisplayOrder": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["DisplayOrder"] = DBNull.Value; }); } else { this.DisplayOrder = (int)Convert.ChangeType(value, typeof(int)); } break;
				case "AnswerGroupUid": this.AnswerGroupUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "GenderUid": this.GenderUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "ObservationDefaultSettingUid": this.ObservationDefaultSettingUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "DeniesQuestionUid": this.DeniesQuestionUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "RequiredQuestionUid": this.RequiredQuestionUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
				// The cast throws InvalidCastException for any non-null value that is not a
				// KdbOverride. Null reaches the setter unchanged.
				case "ClinicCenterOverride": this.ClinicCenterOverride = (KdbOverride)value; break;
				case "ProviderOverride": this.ProviderOverride = (KdbOverride)value; break;
				case "LicenseCode": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LicenseCode"] = DBNull.Value; }); } else { this.LicenseCode = (string)Convert.ChangeType(value, typeof(string)); } break;
				// Non-null dates go through the LastModifiedDate setter and are stored in UTC;
				// null writes DBNull directly and skips that conversion.
				case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; }); } else { this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;

				// Names not listed are handled by the base class.
				default: base.SetProperty(propName,value); break;
			}
		}

        /// <summary>
        /// Drops both cached override objects after unhooking CustomTypePropertyChanged, so the
        /// next read of either property builds a new object. Nothing is written back here; Validate
        /// is where cached objects are serialized into the row.
        /// </summary>
        public virtual void ReloadProperties()
		{
			// The outer check skips the work when the object was never built since the last reset.
			if(clinicCenterOverride != null)
			{
				INotifyPropertyChanged indep;
				if((indep = clinicCenterOverride) != null)
				{
					indep.PropertyChanged -= CustomTypePropertyChanged;
				}
				clinicCenterOverride = null;
			}
			if(providerOverride != null)
			{
				INotifyPropertyChanged indep;
				if((indep = providerOverride) != null)
				{
					indep.PropertyChanged -= CustomTypePropertyChanged;
				}
				providerOverride = null;
			}
		}

        /// <summary>
        /// Serializes each override that has been built back into its column before base
        /// validation, so base.Validate sees the object's current state. An override not read since
        /// the last reset leaves its column unchanged.
        /// </summary>
        public override void Validate()
        {
            if(clinicCenterOverride != null) 
                this.row["ClinicCenterOverride"] = ClinicCenterOverride.Serialize();
            if(providerOverride != null) 
                this.row["ProviderOverride"] = ProviderOverride.Serialize();
            // The base validation runs only after both overrides have been written back.
            base.Validate();
        }

        #endregion
    }
}
