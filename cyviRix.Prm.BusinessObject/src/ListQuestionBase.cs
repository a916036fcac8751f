/*
 * Wraps one DataRow of the question table as a typed ListQuestion entity in the Neo object
 * context. The constructor fills default values into newly created rows and registers the child
 * relations and parent lookups under names that must match EntityMap. The typed properties read
 * and write columns through GetRowValue and SetRowValue. The nullable variants, the related-object
 * getters and the name-based GetProperty, SetProperty and IsDBNullValue work on the raw cells,
 * mostly inside the context's read or write lock for this table. Two override columns hold
 * serialized text, but callers see cached KdbOverride objects, which Validate serializes back into
 * the row before base validation.
 */
using System;
using System.Data;
using Neo.Framework;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    #region ListQuestionBase
	/// <summary>
	/// Entity base class for ListQuestion rows. It implements IHasCustomType because two of its
	/// columns, ClinicCenterOverride and ProviderOverride, are exposed as KdbOverride objects built
	/// from stored text instead of plain column values.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ListQuestionBase : EntityObject<ListQuestion>, IHasCustomType
    {
		#region Constructors

		/// <summary>
		/// Wraps a row the context already holds. Defaults are filled first and relations
		/// registered second, so any relation set-up that reads the row sees a complete set of
		/// defaults on new rows.
		/// </summary>
		public ListQuestionBase(DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
			// Rows loaded from storage skip this block and keep whatever they hold, nulls
			// included.
			if (IsCreated) // default values set in the rules only called by the constructor that creates new rows
			{
                // The write lock on the table name stops other code that goes through the
                // context's lock from touching rows of this table while defaults are filled. Each
                // default is written only when its column is still DBNull, so values placed in the
                // row before construction are kept. These seven defaults cover every column
                // IsComplete requires except Name, so a new question stays incomplete until Name
                // is set.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					// A freshly generated Guid gives each created row its own QuestionUid. A row
					// that arrives with QuestionUid already set keeps it.
					if (Row["QuestionUid"] == DBNull.Value)
						Row["QuestionUid"] = Guid.NewGuid(); 
					if (Row["Inactive"] == DBNull.Value)
						Row["Inactive"] = false; 
					// The literal is cast to short so that the stored value has the Int16 type
					// that the UserDefined property reads back.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = (short)1; 
					if (Row["AllowMultiple"] == DBNull.Value)
						Row["AllowMultiple"] = false; 
					if (Row["RequiresAnswer"] == DBNull.Value)
						Row["RequiresAnswer"] = false; 
					if (Row["DisplayOrder"] == DBNull.Value)
						Row["DisplayOrder"] = 0; 
					// The time is stored in UTC. The LastModifiedDate getter converts it back to
					// local time.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow; 
				});
			}


            // Associate the relationships and update rules here
            _ListCP_GoalQuestion = new ListCP_GoalRelation(this, "ListCP_GoalQuestion", Rule.None, Rule.None);
			// Each child relation object gets this entity, its relation name and two rules. It is
			// kept in a readonly field and then registered with AddRelation under the same name,
			// together with the map's relation info. The name string must match an EntityMap entry
			// in both places.
			AddRelation("ListCP_GoalQuestion", EntityMap.GetRelationInfo("ListCP_GoalQuestion"), 
                _ListCP_GoalQuestion);
            _ListHistoryGroupDeniesQuestion = new ListHistoryGroupRelation(this, "ListHistoryGroupDeniesQuestion", Rule.None, Rule.None);
			AddRelation("ListHistoryGroupDeniesQuestion", EntityMap.GetRelationInfo("ListHistoryGroupDeniesQuestion"), 
                _ListHistoryGroupDeniesQuestion);
            _ListHistoryGroupRequiredQuestion = new ListHistoryGroupRelation(this, "ListHistoryGroupRequiredQuestion", Rule.None, Rule.None);
			AddRelation("ListHistoryGroupRequiredQuestion", EntityMap.GetRelationInfo("ListHistoryGroupRequiredQuestion"), 
                _ListHistoryGroupRequiredQuestion);
            _ListSurveyAnswerPredeterminedQuestion = new ListSurveyAnswerRelation(this, "ListSurveyAnswerPredeterminedQuestion", Rule.None, Rule.None);
			AddRelation("ListSurveyAnswerPredeterminedQuestion", EntityMap.GetRelationInfo("ListSurveyAnswerPredeterminedQuestion"), 
                _ListSurveyAnswerPredeterminedQuestion);
            _ListSurveyQuestionQuestion = new ListSurveyQuestionRelation(this, "ListSurveyQuestionQuestion", Rule.None, Rule.None);
			AddRelation("ListSurveyQuestionQuestion", EntityMap.GetRelationInfo("ListSurveyQuestionQuestion"), 
                _ListSurveyQuestionQuestion);
            _PatientCP_GoalHistoryQuestion = new PatientCP_GoalHistoryRelation(this, "PatientCP_GoalHistoryQuestion", Rule.None, Rule.None);
			AddRelation("PatientCP_GoalHistoryQuestion", EntityMap.GetRelationInfo("PatientCP_GoalHistoryQuestion"), 
                _PatientCP_GoalHistoryQuestion);
            _PatientCP_HealthConcernHistoryQuestion = new PatientCP_HealthConcernHistoryRelation(this, "PatientCP_HealthConcernHistoryQuestion", Rule.None, Rule.None);
			AddRelation("PatientCP_HealthConcernHistoryQuestion", EntityMap.GetRelationInfo("PatientCP_HealthConcernHistoryQuestion"), 
                _PatientCP_HealthConcernHistoryQuestion);
            _PatientHistoryDetailQuestion = new PatientHistoryDetailRelation(this, "PatientHistoryDetailQuestion", Rule.None, Rule.None);
			AddRelation("PatientHistoryDetailQuestion", EntityMap.GetRelationInfo("PatientHistoryDetailQuestion"), 
                _PatientHistoryDetailQuestion);
            // This relation and RelQuestionAnswerSnomedQuestion pass Rule.Cascade as their second
            // rule. Every other relation built here passes Rule.None twice.
            _RelHMRuleDrugAllergyQuestion = new RelHMRuleDrugAllergyRelation(this, "RelHMRuleDrugAllergyQuestion", Rule.None, Rule.Cascade);
			AddRelation("RelHMRuleDrugAllergyQuestion", EntityMap.GetRelationInfo("RelHMRuleDrugAllergyQuestion"), 
                _RelHMRuleDrugAllergyQuestion);
            _RelQuestionAnswerSnomedQuestion = new RelQuestionAnswerSnomedRelation(this, "RelQuestionAnswerSnomedQuestion", Rule.None, Rule.Cascade);
			AddRelation("RelQuestionAnswerSnomedQuestion", EntityMap.GetRelationInfo("RelQuestionAnswerSnomedQuestion"), 
                _RelQuestionAnswerSnomedQuestion);
            _SurveyResponseQuestion = new SurveyResponseRelation(this, "SurveyResponseQuestion", Rule.None, Rule.None);
			AddRelation("SurveyResponseQuestion", EntityMap.GetRelationInfo("SurveyResponseQuestion"), 
                _SurveyResponseQuestion);
            _SurveyResponsePredeterminedQuestion = new SurveyResponseRelation(this, "SurveyResponsePredeterminedQuestion", Rule.None, Rule.None);
			AddRelation("SurveyResponsePredeterminedQuestion", EntityMap.GetRelationInfo("SurveyResponsePredeterminedQuestion"), 
                _SurveyResponsePredeterminedQuestion);

#region UnresolvedColumnRelations
			// The five parent lookups are registered with relation info only and have no typed
			// relation object. Their names match the AnswerGroup, Disease, HistoryGroup, LOINC and
			// Description properties and the GetProperty cases of the same names.
			AddRelation("AnswerGroup", EntityMap.GetRelationInfo("AnswerGroup"));
			AddRelation("Disease", EntityMap.GetRelationInfo("Disease"));
			AddRelation("HistoryGroup", EntityMap.GetRelationInfo("HistoryGroup"));
			AddRelation("LOINC", EntityMap.GetRelationInfo("LOINC"));
			AddRelation("Description", EntityMap.GetRelationInfo("Description"));
#endregion UnresolvedColumnRelations
		}

		#endregion Constructors

		#region Strongly Typed Properties/Variables

		#region QuestionUid
		/// <summary>
        /// Strongly-typed property for QuestionUid.
        /// </summary>
		public virtual Guid QuestionUid
		{
			get
			{
				// The second argument to GetRowValue and SetRowValue is true for Inactive, Name,
				// UserDefined, AllowMultiple, RequiresAnswer, DisplayOrder and LastModifiedDate.
				// It is false for the optional columns. The QuestionUid setter passes true.
				return GetRowValue<Guid>("QuestionUid", false);
			}
			
			set
			{
				SetRowValue<Guid>("QuestionUid", value, true);
			}
		}
		#endregion

		#region HistoryGroupUid
		/// <summary>
        /// Strongly-typed property for HistoryGroupUid.
        /// </summary>
		public virtual Guid HistoryGroupUid
		{
			get
			{
				return GetRowValue<Guid>("HistoryGroupUid", false);
			}
			
			set
			{
				// Writing this raw key changes which parent the HistoryGroup and
				// HistoryGroupPreferred properties return, because both read this same column.
				SetRowValue<Guid>("HistoryGroupUid", value, false);
			}
		}
		#endregion

		#region AnswerGroupUid
		/// <summary>
        /// Strongly-typed property for AnswerGroupUid.
        /// </summary>
		public virtual Guid AnswerGroupUid
		{
			get
			{
				return GetRowValue<Guid>("AnswerGroupUid", false);
			}
			
			set
			{
				// AnswerGroup and AnswerGroupPreferred resolve their parent from this column, so
				// setting it here and setting a parent object through those properties change the
				// same cell.
				SetRowValue<Guid>("AnswerGroupUid", value, false);
			}
		}
		#endregion

		#region DiseaseUid
		/// <summary>
        /// Strongly-typed property for DiseaseUid.
        /// </summary>
		public virtual Guid DiseaseUid
		{
			get
			{
				return GetRowValue<Guid>("DiseaseUid", false);
			}
			
			set
			{
				SetRowValue<Guid>("DiseaseUid", value, false);
			}
		}
		#endregion

		#region ExternalID
		/// <summary>
        /// Strongly-typed property for ExternalID.
        /// </summary>
		public virtual String ExternalID
		{
			get
			{
				return GetRowValue<String>("ExternalID", false);
			}
			
			set
			{
				SetRowValue<String>("ExternalID", value, false);
			}
		}
		#endregion

		#region Inactive
		/// <summary>
        /// Strongly-typed property for Inactive.
        /// </summary>
		public virtual Boolean Inactive
		{
			get
			{
				// Inactive is one of the columns filled by the constructor and required by
				// IsComplete, so on new rows it starts as false.
				return GetRowValue<Boolean>("Inactive", true);
			}
			
			set
			{
				SetRowValue<Boolean>("Inactive", value, true);
			}
		}
		#endregion

		#region Name
		/// <summary>
        /// Strongly-typed property for Name.
        /// </summary>
		public virtual String Name
		{
			get
			{
				return GetRowValue<String>("Name", true);
			}
			
			set
			{
				SetRowValue<String>("Name", value, true);
			}
		}
		#endregion

		#region UserDefined
		/// <summary>
        /// Strongly-typed property for UserDefined.
        /// </summary>
		public virtual Int16 UserDefined
		{
			get
			{
				// New rows start with 1 here, written by the constructor.
				return GetRowValue<Int16>("UserDefined", true);
			}
			
			set
			{
				SetRowValue<Int16>("UserDefined", value, true);
			}
		}
		#endregion

		#region Header
		/// <summary>
        /// Strongly-typed property for Header.
        /// </summary>
		public virtual String Header
		{
			get
			{
				return GetRowValue<String>("Header", false);
			}
			
			set
			{
				SetRowValue<String>("Header", value, false);
			}
		}
		#endregion

		#region Colwidth
		/// <summary>
        /// Strongly-typed property for Colwidth.
        /// </summary>
		public virtual Int16 Colwidth
		{
			get
			{
				// Colwidth has no default. On a row where it is DBNull, this plain property still
				// returns an Int16, so a stored null cannot be told apart here; ColwidthNull makes
				// that distinction.
				return GetRowValue<Int16>("Colwidth", false);
			}
			
			set
			{
				SetRowValue<Int16>("Colwidth", value, false);
			}
		}
		#endregion
		
		#region ColwidthNull
		/// <summary>
        /// Strongly-typed property for Colwidth that supports NULL values.
        /// This is useful for Outer Joins because if Colwidth is Empty Guid or Null then
        /// this object is not relevant to requesting entity object.
        /// </summary>
		public virtual Int16? ColwidthNull
		{
			// Checks the raw cell inside the read lock and calls the Colwidth getter only when a
			// value is present. For example, a DBNull cell returns null, while a stored 120
			// returns 120.
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<Int16?>(emap.TableName, () => 
				{
					object objColwidth = Row["Colwidth"];
				
					if (objColwidth == DBNull.Value)
						return null;
					else
					{
						return Colwidth;
					}
				});
			}
			
			set
			{
                // A null value writes DBNull straight into the cell. A value goes through the
                // Colwidth setter and SetRowValue. Both paths run under the table's write lock.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (!value.HasValue)
						Row["Colwidth"] = DBNull.Value;
					else
						Colwidth = value.Value;
				});
			}
		}
		#endregion

		#region AllowMultiple
		/// <summary>
        /// Strongly-typed property for AllowMultiple.
        /// </summary>
		public virtual Boolean AllowMultiple
		{
			get
			{
				return GetRowValue<Boolean>("AllowMultiple", true);
			}
			
			set
			{
				SetRowValue<Boolean>("AllowMultiple", value, true);
			}
		}
		#endregion

		#region RequiresAnswer
		/// <summary>
        /// Strongly-typed property for RequiresAnswer.
        /// </summary>
		public virtual Boolean RequiresAnswer
		{
			get
			{
				return GetRowValue<Boolean>("RequiresAnswer", true);
			}
			
			set
			{
				SetRowValue<Boolean>("RequiresAnswer", value, true);
			}
		}
		#endregion

		#region SelectionTypeID
		/// <summary>
        /// Strongly-typed property for SelectionTypeID.
        /// </summary>
		public virtual Int16 SelectionTypeID
		{
			get
			{
				// Like Colwidth, this optional Int16 column has a companion SelectionTypeIDNull
				// for callers that must see a stored null as null.
				return GetRowValue<Int16>("SelectionTypeID", false);
			}
			
			set
			{
				SetRowValue<Int16>("SelectionTypeID", value, false);
			}
		}
		#endregion
		
		#region SelectionTypeIDNull
		/// <summary>
        /// Strongly-typed property for SelectionTypeID that supports NULL values.
        /// This is useful for Outer Joins because if SelectionTypeID is Empty Guid or Null then
        /// this object is not relevant to requesting entity object.
        /// </summary>
		public virtual Int16? SelectionTypeIDNull
		{
			get
			{
				// Same pattern as ColwidthNull: the raw cell is tested inside the read lock and
				// the typed getter is called only when the cell is not DBNull.
				return Context.EntityObjectLock.PerformUsingReadLock<Int16?>(emap.TableName, () => 
				{
					object objSelectionTypeID = Row["SelectionTypeID"];
				
					if (objSelectionTypeID == DBNull.Value)
						return null;
					else
					{
						return SelectionTypeID;
					}
				});
			}
			
			set
			{
                // Null clears the cell to DBNull. A value is routed through the SelectionTypeID
                // setter.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (!value.HasValue)
						Row["SelectionTypeID"] = DBNull.Value;
					else
						SelectionTypeID = value.Value;
				});
			}
		}
		#endregion

		#region DisplayOrder
		/// <summary>
        /// Strongly-typed property for DisplayOrder.
        /// </summary>
		public virtual Int32 DisplayOrder
		{
			get
			{
				return GetRowValue<Int32>("DisplayOrder", true);
			}
			
			set
			{
				SetRowValue<Int32>("DisplayOrder", value, true);
			}
		}
		#endregion

		#region FDB_HIC_SEQN
		/// <summary>
        /// Strongly-typed property for FDB_HIC_SEQN.
        /// </summary>
		public virtual Int32 FDB_HIC_SEQN
		{
			get
			{
				// This Int32 column is optional and has no default. Read FDB_HIC_SEQNNull when a
				// null must stay distinguishable from a number.
				return GetRowValue<Int32>("FDB_HIC_SEQN", false);
			}
			
			set
			{
				SetRowValue<Int32>("FDB_HIC_SEQN", value, false);
			}
		}
		#endregion
		
		#region FDB_HIC_SEQNNull
		/// <summary>
        /// Strongly-typed property for FDB_HIC_SEQN that supports NULL values.
        /// This is useful for Outer Joins because if FDB_HIC_SEQN is Empty Guid or Null then
        /// this object is not relevant to requesting entity object.
        /// </summary>
		public virtual Int32? FDB_HIC_SEQNNull
		{
			get
			{
				// Returns null for a DBNull cell. Otherwise it returns the Int32 read through
				// FDB_HIC_SEQN, inside the same read lock.
				return Context.EntityObjectLock.PerformUsingReadLock<Int32?>(emap.TableName, () => 
				{
					object objFDB_HIC_SEQN = Row["FDB_HIC_SEQN"];
				
					if (objFDB_HIC_SEQN == DBNull.Value)
						return null;
					else
					{
						return FDB_HIC_SEQN;
					}
				});
			}
			
			set
			{
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (!value.HasValue)
						Row["FDB_HIC_SEQN"] = DBNull.Value;
					else
						FDB_HIC_SEQN = value.Value;
				});
			}
		}
		#endregion

		#region Notes
		/// <summary>
        /// Strongly-typed property for Notes.
        /// </summary>
		public virtual String Notes
		{
			get
			{
				return GetRowValue<String>("Notes", false);
			}
			
			set
			{
				SetRowValue<String>("Notes", value, false);
			}
		}
		#endregion

		#region ClinicCenterOverride

        /// <summary>
        /// Holds the cached override object. It stays null until ClinicCenterOverride is first read
        /// and is set back to null by the setter and by ReloadProperties. Validate serializes it
        /// into the row only while it is non-null.
        /// </summary>
        protected KdbOverride clinicCenterOverride;

        /// <summary>
        /// Strongly-typed property for ClinicCenterOverride.
        /// </summary>
		public virtual KdbOverride ClinicCenterOverride
        {
            // Builds the KdbOverride lazily, bound to this entity and the column name, so repeated
            // reads return the same instance. Changes made to that instance are written to the row
            // by Validate.
            get
            {
                if (clinicCenterOverride == null)
                    clinicCenterOverride = new KdbOverride(this, "ClinicCenterOverride");
                return clinicCenterOverride;

            }
            // Unhooks the change handler and drops the cached instance before storing. The next
            // read then builds a fresh KdbOverride instead of returning the object that was
            // replaced.
            set
            {
                if (clinicCenterOverride != null)
                    clinicCenterOverride.PropertyChanged -= CustomTypePropertyChanged;
                clinicCenterOverride = null;
                string serialized;
                // This test compares types only, so it takes the same branch on every call. When
                // KdbOverride derives from XmlProperty, a null value stores null and any other
                // value stores its own Serialize output.
                if (typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
                    serialized = value == null? null : value.Serialize();
                else
                    serialized = SerializationLib.ToXml(ClinicCenterOverride);
                // What goes into the row is the serialized string, not the KdbOverride object.
                SetRowValue< KdbOverride>("ClinicCenterOverride", serialized, false);
            }
        }

        #endregion
		#region ProviderOverride

        /// <summary>
        /// Cached ProviderOverride object. It follows the same life cycle as clinicCenterOverride:
        /// created on first read, cleared by the setter and ReloadProperties, and serialized by
        /// Validate while non-null.
        /// </summary>
        protected KdbOverride providerOverride;

        /// <summary>
        /// Strongly-typed property for ProviderOverride.
        /// </summary>
		public virtual KdbOverride ProviderOverride
        {
            // Creates the KdbOverride lazily for the ProviderOverride column and returns that same
            // instance on later reads.
            get
            {
                if (providerOverride == null)
                    providerOverride = new KdbOverride(this, "ProviderOverride");
                return providerOverride;

            }
            // Drops the handler and the cache, then stores the serialized form, exactly as the
            // ClinicCenterOverride setter does.
            set
            {
                if (providerOverride != null)
                    providerOverride.PropertyChanged -= CustomTypePropertyChanged;
                providerOverride = null;
                string serialized;
                if (typeof(XmlProperty).IsAssignableFrom(typeof(KdbOverride)))
                    serialized = value == null? null : value.Serialize();
                else
                    serialized = SerializationLib.ToXml(ProviderOverride);
                SetRowValue< KdbOverride>("ProviderOverride", serialized, false);
            }
        }

        #endregion
		#region FDBIDType
		/// <summary>
        /// Strongly-typed property for FDBIDType.
        /// </summary>
		public virtual String FDBIDType
		{
			get
			{
				// FDBIDType, UNII, SnomedConceptID and HL7Code are optional string columns with no
				// default. GetProperty returns null for them when the cell is DBNull.
				return GetRowValue<String>("FDBIDType", false);
			}
			
			set
			{
				SetRowValue<String>("FDBIDType", value, false);
			}
		}
		#endregion

		#region UNII
		/// <summary>
        /// Strongly-typed property for UNII.
        /// </summary>
		public virtual String UNII
		{
			get
			{
				return GetRowValue<String>("UNII", false);
			}
			
			set
			{
				SetRowValue<String>("UNII", value, false);
			}
		}
		#endregion

		#region SnomedConceptID
		/// <summary>
        /// Strongly-typed property for SnomedConceptID.
        /// </summary>
		public virtual String SnomedConceptID
		{
			get
			{
				return GetRowValue<String>("SnomedConceptID", false);
			}
			
			set
			{
				SetRowValue<String>("SnomedConceptID", value, false);
			}
		}
		#endregion

		#region DescriptionUid
		/// <summary>
        /// Strongly-typed property for DescriptionUid.
        /// </summary>
		public virtual Guid DescriptionUid
		{
			get
			{
				// The Description and DescriptionPreferred properties resolve their
				// MasterSnomedDescription parent from this key.
				return GetRowValue<Guid>("DescriptionUid", false);
			}
			
			set
			{
				SetRowValue<Guid>("DescriptionUid", value, false);
			}
		}
		#endregion

		#region HL7Code
		/// <summary>
        /// Strongly-typed property for HL7Code.
        /// </summary>
		public virtual String HL7Code
		{
			get
			{
				return GetRowValue<String>("HL7Code", false);
			}
			
			set
			{
				SetRowValue<String>("HL7Code", value, false);
			}
		}
		#endregion

		#region LOINCUid
		/// <summary>
        /// Strongly-typed property for LOINCUid.
        /// </summary>
		public virtual Guid LOINCUid
		{
			get
			{
				// The LOINC and LOINCPreferred properties resolve their parent from this key.
				return GetRowValue<Guid>("LOINCUid", false);
			}
			
			set
			{
				SetRowValue<Guid>("LOINCUid", value, false);
			}
		}
		#endregion

		#region LastModifiedByUid
		/// <summary>
        /// Strongly-typed property for LastModifiedByUid.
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
		#endregion

		#region LastModifiedDate
		/// <summary>
        /// Strongly-typed property for LastModifiedDate.
        /// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				// The value is stored in UTC and returned in local time. DateTime.MinValue is
				// passed through unconverted, so an unset date stays MinValue instead of being
				// shifted by the local offset.
				return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			
			set
			{
				// The value is already a DateTime, so ChangeType only boxes and unboxes it. The
				// value is then converted to UTC, with MinValue left as it is. For example, a
				// local 10:00 in a UTC+2 zone is stored as 08:00.
				DateTime valueDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (valueDateTime == DateTime.MinValue ? valueDateTime : valueDateTime.ToUniversalTime()), true);
			}
		}
		#endregion

		#endregion Strongly Typed Properties/Variables

		#region Get Related Objects

		/// <summary>
		/// Gets the <see cref="ListAnswerGroup"/> referenced by AnswerGroup.
		/// </summary>
		public virtual ListAnswerGroup AnswerGroup
        {
            get 
            { 
                // Only the key read happens under the read lock. GetRelatedObject runs after the
                // lock is released, with the parent type name and the key. A DBNull key returns
                // null without any lookup.
                object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["AnswerGroupUid"];
                });
                
                if (value != DBNull.Value)
                {
                    return (ListAnswerGroup)GetRelatedObject("ListAnswerGroup", value);
                }
                else
                {
                    return null;
                }
			}
            // SetRelatedObject receives the key column names for both sides. The
            // AnswerGroupPreferred setter makes the identical call, so the two setters are
            // interchangeable.
            set { SetRelatedObject(value, "AnswerGroupUid", "AnswerGroupUid"); }
        }

		/// <summary>
		/// Gets the ListAnswerGroup that is preferred in the Context referenced by AnswerGroupPreferred.
		/// </summary>
		public virtual ListAnswerGroup AnswerGroupPreferred
		{
			get
			{
				// Unlike AnswerGroup, this performs the whole lookup inside the read lock and asks
				// the context through GetObjectFromTable with the Preferred load rule instead of
				// calling GetRelatedObject.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object value = Row["AnswerGroupUid"];
					
					if (value != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListAnswerGroup>(value, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set { SetRelatedObject(value, "AnswerGroupUid", "AnswerGroupUid"); }
		}

		/// <summary>
		/// Gets the <see cref="ListDisease"/> referenced by Disease.
		/// </summary>
		public virtual ListDisease Disease
        {
            get 
            { 
                // Same two-step pattern as AnswerGroup, using the DiseaseUid key: the key is read
                // under the lock and the lookup happens outside it.
                object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["DiseaseUid"];
                });
                
                if (value != DBNull.Value)
                {
                    return (ListDisease)GetRelatedObject("ListDisease", value);
                }
                else
                {
                    return null;
                }
			}
            set { SetRelatedObject(value, "DiseaseUid", "DiseaseUid"); }
        }

		/// <summary>
		/// Gets the ListDisease that is preferred in the Context referenced by DiseasePreferred.
		/// </summary>
		public virtual ListDisease DiseasePreferred
		{
			get
			{
				// Preferred-rule lookup of the ListDisease parent, done entirely inside the read
				// lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object value = Row["DiseaseUid"];
					
					if (value != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListDisease>(value, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set { SetRelatedObject(value, "DiseaseUid", "DiseaseUid"); }
		}

		/// <summary>
		/// Gets the <see cref="ListHistoryGroup"/> referenced by HistoryGroup.
		/// </summary>
		public virtual ListHistoryGroup HistoryGroup
        {
            get 
            { 
                // Reads HistoryGroupUid under the lock, then resolves the ListHistoryGroup parent,
                // or returns null for a DBNull key.
                object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["HistoryGroupUid"];
                });
                
                if (value != DBNull.Value)
                {
                    return (ListHistoryGroup)GetRelatedObject("ListHistoryGroup", value);
                }
                else
                {
                    return null;
                }
			}
            set { SetRelatedObject(value, "HistoryGroupUid", "HistoryGroupUid"); }
        }

		/// <summary>
		/// Gets the ListHistoryGroup that is preferred in the Context referenced by HistoryGroupPreferred.
		/// </summary>
		public virtual ListHistoryGroup HistoryGroupPreferred
		{
			get
			{
				// Preferred-rule lookup of the ListHistoryGroup parent by HistoryGroupUid.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object value = Row["HistoryGroupUid"];
					
					if (value != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListHistoryGroup>(value, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set { SetRelatedObject(value, "HistoryGroupUid", "HistoryGroupUid"); }
		}

		/// <summary>
		/// Gets the <see cref="ListLOINC"/> referenced by LOINC.
		/// </summary>
		public virtual ListLOINC LOINC
        {
            get 
            { 
                // Resolves the ListLOINC parent from LOINCUid. It returns null when the key cell
                // is DBNull.
                object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["LOINCUid"];
                });
                
                if (value != DBNull.Value)
                {
                    return (ListLOINC)GetRelatedObject("ListLOINC", value);
                }
                else
                {
                    return null;
                }
			}
            set { SetRelatedObject(value, "LOINCUid", "LOINCUid"); }
        }

		/// <summary>
		/// Gets the ListLOINC that is preferred in the Context referenced by LOINCPreferred.
		/// </summary>
		public virtual ListLOINC LOINCPreferred
		{
			get
			{
				// Preferred-rule lookup of the ListLOINC parent.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object value = Row["LOINCUid"];
					
					if (value != DBNull.Value)
					{
						return Context.GetObjectFromTable<ListLOINC>(value, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set { SetRelatedObject(value, "LOINCUid", "LOINCUid"); }
		}

		/// <summary>
		/// Gets the <see cref="MasterSnomedDescription"/> referenced by Description.
		/// </summary>
		public virtual MasterSnomedDescription Description
        {
            get 
            { 
                // Resolves the MasterSnomedDescription parent from DescriptionUid. It returns null
                // when the key cell is DBNull.
                object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
                {
                    return Row["DescriptionUid"];
                });
                
                if (value != DBNull.Value)
                {
                    return (MasterSnomedDescription)GetRelatedObject("MasterSnomedDescription", value);
                }
                else
                {
                    return null;
                }
			}
            set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
        }

		/// <summary>
		/// Gets the MasterSnomedDescription that is preferred in the Context referenced by DescriptionPreferred.
		/// </summary>
		public virtual MasterSnomedDescription DescriptionPreferred
		{
			get
			{
				// Preferred-rule lookup of the MasterSnomedDescription parent.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					object value = Row["DescriptionUid"];
					
					if (value != DBNull.Value)
					{
						return Context.GetObjectFromTable<MasterSnomedDescription>(value, ObjectContext.LoadRules.Preferred);
					}
					else
					{
						return null;
					}
				});
			}
			set { SetRelatedObject(value, "DescriptionUid", "DescriptionUid"); }
		}
		#endregion Get Related Objects

		#region Compiled Relations

		/// <summary>
		/// The Strongly typed relation ListCP_GoalQuestion
		/// </summary>
		public ListCP_GoalRelation ListCP_GoalQuestion
		{ 
			get
			{
				// Returns the relation object built in the constructor. The field is readonly, so
				// every call for this entity returns the same instance.
				return _ListCP_GoalQuestion;
			}
		}
		private readonly ListCP_GoalRelation _ListCP_GoalQuestion;
		/// <summary>
		/// The Strongly typed relation ListHistoryGroupDeniesQuestion
		/// </summary>
		public ListHistoryGroupRelation ListHistoryGroupDeniesQuestion
		{ 
			get
			{
				return _ListHistoryGroupDeniesQuestion;
			}
		}
		private readonly ListHistoryGroupRelation _ListHistoryGroupDeniesQuestion;
		/// <summary>
		/// The Strongly typed relation ListHistoryGroupRequiredQuestion
		/// </summary>
		public ListHistoryGroupRelation ListHistoryGroupRequiredQuestion
		{ 
			get
			{
				return _ListHistoryGroupRequiredQuestion;
			}
		}
		private readonly ListHistoryGroupRelation _ListHistoryGroupRequiredQuestion;
		/// <summary>
		/// The Strongly typed relation ListSurveyAnswerPredeterminedQuestion
		/// </summary>
		public ListSurveyAnswerRelation ListSurveyAnswerPredeterminedQuestion
		{ 
			get
			{
				return _ListSurveyAnswerPredeterminedQuestion;
			}
		}
		private readonly ListSurveyAnswerRelation _ListSurveyAnswerPredeterminedQuestion;
		/// <summary>
		/// The Strongly typed relation ListSurveyQuestionQuestion
		/// </summary>
		public ListSurveyQuestionRelation ListSurveyQuestionQuestion
		{ 
			get
			{
				return _ListSurveyQuestionQuestion;
			}
		}
		private readonly ListSurveyQuestionRelation _ListSurveyQuestionQuestion;
		/// <summary>
		/// The Strongly typed relation PatientCP_GoalHistoryQuestion
		/// </summary>
		public PatientCP_GoalHistoryRelation PatientCP_GoalHistoryQuestion
		{ 
			get
			{
				return _PatientCP_GoalHistoryQuestion;
			}
		}
		private readonly PatientCP_GoalHistoryRelation _PatientCP_GoalHistoryQuestion;
		/// <summary>
		/// The Strongly typed relation PatientCP_HealthConcernHistoryQuestion
		/// </summary>
		public PatientCP_HealthConcernHistoryRelation PatientCP_HealthConcernHistoryQuestion
		{ 
			get
			{
				return _PatientCP_HealthConcernHistoryQuestion;
			}
		}
		private readonly PatientCP_HealthConcernHistoryRelation _PatientCP_HealthConcernHistoryQuestion;
		/// <summary>
		/// The Strongly typed relation PatientHistoryDetailQuestion
		/// </summary>
		public PatientHistoryDetailRelation PatientHistoryDetailQuestion
		{ 
			get
			{
				return _PatientHistoryDetailQuestion;
			}
		}
		private readonly PatientHistoryDetailRelation _PatientHistoryDetailQuestion;
		/// <summary>
		/// The Strongly typed relation RelHMRuleDrugAllergyQuestion
		/// </summary>
		public RelHMRuleDrugAllergyRelation RelHMRuleDrugAllergyQuestion
		{ 
			get
			{
				// This relation and RelQuestionAnswerSnomedQuestion are the two registered with
				// Rule.Cascade as their second rule.
				return _RelHMRuleDrugAllergyQuestion;
			}
		}
		private readonly RelHMRuleDrugAllergyRelation _RelHMRuleDrugAllergyQuestion;
		/// <summary>
		/// The Strongly typed relation RelQuestionAnswerSnomedQuestion
		/// </summary>
		public RelQuestionAnswerSnomedRelation RelQuestionAnswerSnomedQuestion
		{ 
			get
			{
				return _RelQuestionAnswerSnomedQuestion;
			}
		}
		private readonly RelQuestionAnswerSnomedRelation _RelQuestionAnswerSnomedQuestion;
		/// <summary>
		/// The Strongly typed relation SurveyResponseQuestion
		/// </summary>
		public SurveyResponseRelation SurveyResponseQuestion
		{ 
			get
			{
				// SurveyResponseQuestion and SurveyResponsePredeterminedQuestion share the type
				// SurveyResponseRelation. They differ only in the relation name each was
				// registered under.
				return _SurveyResponseQuestion;
			}
		}
		private readonly SurveyResponseRelation _SurveyResponseQuestion;
		/// <summary>
		/// The Strongly typed relation SurveyResponsePredeterminedQuestion
		/// </summary>
		public SurveyResponseRelation SurveyResponsePredeterminedQuestion
		{ 
			get
			{
				return _SurveyResponsePredeterminedQuestion;
			}
		}
		private readonly SurveyResponseRelation _SurveyResponsePredeterminedQuestion;
		#endregion

		#region Property Methods

		/// <summary>
		/// Returns true if the property is null in the database.
		/// </summary> 
		public override Boolean IsDBNullValue(String propName)
		{
			// Every case runs inside one read lock. The property names accepted here equal the
			// column names, so each case tests its own cell.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				switch(propName)
				{
					case "QuestionUid":	return Row["QuestionUid"] == DBNull.Value;
					case "HistoryGroupUid":	return Row["HistoryGroupUid"] == DBNull.Value;
					case "AnswerGroupUid":	return Row["AnswerGroupUid"] == DBNull.Value;
					case "DiseaseUid":	return Row["DiseaseUid"] == DBNull.Value;
					case "ExternalID":	return Row["ExternalID"] == DBNull.Value;
					case "Inactive":	return Row["Inactive"] == DBNull.Value;
					case "Name":	return Row["Name"] == DBNull.Value;
					case "UserDefined":	return Row["UserDefined"] == DBNull.Value;
					case "Header":	return Row["Header"] == DBNull.Value;
					case "Colwidth":	return Row["Colwidth"] == DBNull.Value;
					case "AllowMultiple":	return Row["AllowMultiple"] == DBNull.Value;
					case "RequiresAnswer":	return Row["RequiresAnswer"] == DBNull.Value;
					case "SelectionTypeID":	return Row["SelectionTypeID"] == DBNull.Value;
					case "DisplayOrder":	return Row["DisplayOrder"] == DBNull.Value;
					case "FDB_HIC_SEQN":	return Row["FDB_HIC_SEQN"] == DBNull.Value;
					case "Notes":	return Row["Notes"] == DBNull.Value;
					// The override columns always report not null, because their getters produce a
					// KdbOverride object whatever the cell holds.
					case "ClinicCenterOverride":	return false;
					case "ProviderOverride":	return false;
					case "FDBIDType":	return Row["FDBIDType"] == DBNull.Value;
					case "UNII":	return Row["UNII"] == DBNull.Value;
					case "SnomedConceptID":	return Row["SnomedConceptID"] == DBNull.Value;
					case "DescriptionUid":	return Row["DescriptionUid"] == DBNull.Value;
					case "HL7Code":	return Row["HL7Code"] == DBNull.Value;
					case "LOINCUid":	return Row["LOINCUid"] == DBNull.Value;
					case "LastModifiedByUid":	return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":	return Row["LastModifiedDate"] == DBNull.Value;
					// Unknown names, including the parent names such as AnswerGroup, return false
					// without consulting the base class.
					default:
						return false;
				}
			});
		}
		
		/// <summary>
		/// Returns true if the entity is reported in the database as having
		/// been created and all constraint columns have non-null values as defined in the map.
		/// </summary> 
		public override Boolean IsComplete
		{
			get
			{
				// Requires the seven columns that cannot be null. For example, on a new row after
				// the constructor's defaults only Name is still DBNull, so this is false until
				// Name is set.
				return Row["QuestionUid"] != DBNull.Value
 && 
				Row["Inactive"] != DBNull.Value
 && 
				Row["Name"] != DBNull.Value
 && 
				Row["UserDefined"] != DBNull.Value
 && 
				Row["AllowMultiple"] != DBNull.Value
 && 
				Row["RequiresAnswer"] != DBNull.Value
 && 
				Row["DisplayOrder"] != DBNull.Value;
			}
		}


		/// <summary>
        /// Gets the property of an entity object for a given property name. The property name
        /// can be a column name or a related parent object like Provider. If null then it returns DBNull.
        /// </summary>
        /// <param name="propName">The property name</param>
        /// <returns>The value requested.</returns>
        public override object GetProperty(String propName)
        {
            // For value-type columns the typed getter is cast to a nullable type, so a DBNull cell
            // comes back as null instead of a default. For example, a DBNull Colwidth gives null
            // and a stored 0 gives 0.
            switch (propName)
            {
							// The Guid columns return the typed property directly, without the
							// DBNull check the other columns use.
							case "QuestionUid":
								return QuestionUid;
							case "HistoryGroupUid":
								return HistoryGroupUid;
							case "AnswerGroupUid":
								return AnswerGroupUid;
							case "DiseaseUid":
								return DiseaseUid;
							case "ExternalID":
								return (Row["ExternalID"] == DBNull.Value ? null : ExternalID);
							case "Inactive":
								return (Row["Inactive"] == DBNull.Value ? null : (Boolean?)Inactive);
							case "Name":
								return (Row["Name"] == DBNull.Value ? null : Name);
							case "UserDefined":
								return (Row["UserDefined"] == DBNull.Value ? null : (Int16?)UserDefined);
							case "Header":
								return (Row["Header"] == DBNull.Value ? null : Header);
							case "Colwidth":
								return (Row["Colwidth"] == DBNull.Value ? null : (Int16?)Colwidth);
							case "AllowMultiple":
								return (Row["AllowMultiple"] == DBNull.Value ? null : (Boolean?)AllowMultiple);
							case "RequiresAnswer":
								return (Row["RequiresAnswer"] == DBNull.Value ? null : (Boolean?)RequiresAnswer);
							case "SelectionTypeID":
								return (Row["SelectionTypeID"] == DBNull.Value ? null : (Int16?)SelectionTypeID);
							case "DisplayOrder":
								return (Row["DisplayOrder"] == DBNull.Value ? null : (Int32?)DisplayOrder);
							case "FDB_HIC_SEQN":
								return (Row["FDB_HIC_SEQN"] == DBNull.Value ? null : (Int32?)FDB_HIC_SEQN);
							case "Notes":
								return (Row["Notes"] == DBNull.Value ? null : Notes);
							// Returns the cached or newly built KdbOverride object, not the stored
							// serialized text.
							case "ClinicCenterOverride":
								return ClinicCenterOverride;
							case "ProviderOverride":
								return ProviderOverride;
							case "FDBIDType":
								return (Row["FDBIDType"] == DBNull.Value ? null : FDBIDType);
							case "UNII":
								return (Row["UNII"] == DBNull.Value ? null : UNII);
							case "SnomedConceptID":
								return (Row["SnomedConceptID"] == DBNull.Value ? null : SnomedConceptID);
							case "DescriptionUid":
								return DescriptionUid;
							case "HL7Code":
								return (Row["HL7Code"] == DBNull.Value ? null : HL7Code);
							case "LOINCUid":
								return LOINCUid;
							case "LastModifiedByUid":
								return LastModifiedByUid;
							case "LastModifiedDate":
								return (Row["LastModifiedDate"] == DBNull.Value ? null : (DateTime?)LastModifiedDate);
							// Parent names return the related object through the non-preferred
							// getters, or null when the key cell is DBNull.
							case "AnswerGroup":
								return AnswerGroup;
							case "Disease":
								return Disease;
							case "HistoryGroup":
								return HistoryGroup;
							case "LOINC":
								return LOINC;
							case "Description":
								return Description;
						// Names not handled here, such as relation names, fall back to the base
						// implementation.
						default: return base.GetProperty(propName);
            }
        }

		/// <summary>
        /// Sets the property of an entity object for a given property name. The property name
        /// can be a column name or a related parent object like Provider. 
        /// </summary>
        /// <param name="propName">The property name</param>
        /// <param name="value">The vaue to set. Value null or DBNull.Value sets the property db value to null</param>
        public override void SetProperty(String propName, object value)
        {
			// Non-null values are converted with Convert.ChangeType. For example, "12" for
			// DisplayOrder becomes 12, while 40000 for Colwidth throws OverflowException because
			// it exceeds Int16. For non-Guid columns, null writes DBNull straight into the cell
			// under the write lock and bypasses the typed setter.
			switch (propName)
			{
			case "QuestionUid":
				// Null becomes Guid.Empty, so Guid columns are never set to DBNull through this
				// method. Convert.ChangeType does not parse a string into a Guid, so callers must
				// pass a Guid or null.
				QuestionUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
				break;
			case "HistoryGroupUid":
				HistoryGroupUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
				break;
			case "AnswerGroupUid":
				AnswerGroupUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
				break;
			case "DiseaseUid":
				DiseaseUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
				break;
			case "ExternalID":
				if (value == null) {
					// The lambda returns the assignment's result, which makes it a value-returning
					// delegate. The returned value is discarded.
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["ExternalID"] = DBNull.Value;
					});
				}
				else
					ExternalID = (String)Convert.ChangeType(value, typeof(String));
				break;
			case "Inactive":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["Inactive"] = DBNull.Value;
					});
				}
				else
					Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
				break;
			case "Name":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["Name"] = DBNull.Value;
					});
				}
				else
					Name = (String)Convert.ChangeType(value, typeof(String));
				break;
			case "UserDefined":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["UserDefined"] = DBNull.Value;
					});
				}
				else
					UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
				break;
			case "Header":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["Header"] = DBNull.Value;
					});
				}
				else
					Header = (String)Convert.ChangeType(value, typeof(String));
				break;
			case "Colwidth":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["Colwidth"] = DBNull.Value;
					});
				}
				else
					Colwidth = (Int16)Convert.ChangeType(value, typeof(Int16));
				break;
			case "AllowMultiple":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["AllowMultiple"] = DBNull.Value;
					});
				}
				else
					AllowMultiple = (Boolean)Convert.ChangeType(value, typeof(Boolean));
				break;
			case "RequiresAnswer":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["RequiresAnswer"] = DBNull.Value;
					});
				}
				else
					RequiresAnswer = (Boolean)Convert.ChangeType(value, typeof(Boolean));
				break;
			case "SelectionTypeID":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["SelectionTypeID"] = DBNull.Value;
					});
				}
				else
					SelectionTypeID = (Int16)Convert.ChangeType(value, typeof(Int16));
				break;
			case "DisplayOrder":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["DisplayOrder"] = DBNull.Value;
					});
				}
				else
					DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32));
				break;
			case "FDB_HIC_SEQN":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["FDB_HIC_SEQN"] = DBNull.Value;
					});
				}
				else
					FDB_HIC_SEQN = (Int32)Convert.ChangeType(value, typeof(Int32));
				break;
			case "Notes":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["Notes"] = DBNull.Value;
					});
				}
				else
					Notes = (String)Convert.ChangeType(value, typeof(String));
				break;
			case "ClinicCenterOverride":
				// The overrides are cast, not converted, so the value must be a KdbOverride or
				// null. The property setter then serializes it into the row.
				ClinicCenterOverride = (KdbOverride)value;
				break;
			case "ProviderOverride":
				ProviderOverride = (KdbOverride)value;
				break;
			case "FDBIDType":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["FDBIDType"] = DBNull.Value;
					});
				}
				else
					FDBIDType = (String)Convert.ChangeType(value, typeof(String));
				break;
			case "UNII":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["UNII"] = DBNull.Value;
					});
				}
				else
					UNII = (String)Convert.ChangeType(value, typeof(String));
				break;
			case "SnomedConceptID":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["SnomedConceptID"] = DBNull.Value;
					});
				}
				else
					SnomedConceptID = (String)Convert.ChangeType(value, typeof(String));
				break;
			case "DescriptionUid":
				DescriptionUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
				break;
			case "HL7Code":
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["HL7Code"] = DBNull.Value;
					});
				}
				else
					HL7Code = (String)Convert.ChangeType(value, typeof(String));
				break;
			case "LOINCUid":
				LOINCUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
				break;
			case "LastModifiedByUid":
				LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? (object)Guid.Empty : value, typeof(Guid));
				break;
			case "LastModifiedDate":
				// Null writes DBNull directly. A non-null value passes through the
				// LastModifiedDate setter and its UTC conversion.
				if (value == null) {
					Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
					{
						return Row["LastModifiedDate"] = DBNull.Value;
					});
				}
				else
					LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			break;
					// Any other name, such as a relation name, is handled by the base class.
					default: base.SetProperty(propName, value); break;
				}
        }

        #endregion Property Methods

        #region Custom Type Code
        /// <summary>
        /// Forces a reload of all properties used to manage custom types.
        /// </summary>
        public virtual void ReloadProperties()
        {
            // Unhooks and drops both cached overrides. The next read of either one builds a new
            // KdbOverride from the row, and Validate serializes only overrides that are read again
            // after this call.
            if (clinicCenterOverride != null)
            {
                clinicCenterOverride.PropertyChanged -= CustomTypePropertyChanged;
                clinicCenterOverride = null;
            }
            if (providerOverride != null)
            {
                providerOverride.PropertyChanged -= CustomTypePropertyChanged;
                providerOverride = null;
            }
        }

        /// <summary>
        /// This function is overriden to make sure that all cutom types are saved before saving the entity object.
        /// </summary>
        /// <remarks>Calling Validate directly will not save the entity.</remarks>
        public override void Validate()
        {
            // Copies each cached override's serialized form into the row before base validation,
            // so the base class sees the current text. An override that was never read leaves its
            // stored cell untouched. This writes through row directly rather than through
            // SetRowValue.
            if (clinicCenterOverride != null)
                row["ClinicCenterOverride"] = clinicCenterOverride.Serialize();
            if (providerOverride != null)
                row["ProviderOverride"] = providerOverride.Serialize();
            // Base validation runs last so that both override columns already hold their
            // serialized values.
            base.Validate();
        }
        #endregion
    } // End of class ListQuestionBase

    #endregion
}
