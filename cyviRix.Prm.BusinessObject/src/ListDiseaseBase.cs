/*
 * Maps one disease row of a DataRow-backed table to a typed entity, and adds a typed relation
 * wrapper and a typed factory for that entity. The constructor first fills defaults into a newly
 * created row under the context's write lock, then registers every child relation by name against
 * the entity map. Column properties read and write the shared Row through the base class's
 * GetRowValue and SetRowValue. Name-based GetProperty and SetProperty route through those same
 * properties, except that null writes DBNull straight into the row. The relation and factory
 * classes only wrap base calls and cast the results to ListDisease lists.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Entity base whose whole state is the DataRow and ObjectContext handed to the constructor.
	/// Row access here is wrapped in the context's per-table read or write locks, keyed by
	/// emap.TableName.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ListDiseaseBase : EntityObject<ListDisease>
    {
        /// <summary>
        /// Child relation collections, one per relation name registered in the constructor. They
        /// are readonly and built once per instance, so the public accessors below always return
        /// the same object.
        /// </summary>
        private readonly ListAnswerRelation _ListAnswerDisease;
        private readonly ListQuestionRelation _ListQuestionDisease;
        private readonly ListSurveyAnswerRelation _ListSurveyAnswerPredeterminedDisease;
        private readonly ListSurveyQuestionRelation _ListSurveyQuestionDisease;
        private readonly PatientCP_HealthConcernHistoryRelation _PatientCP_HealthConcernHistoryDisease;
        private readonly PatientFamilyHistoryDiseaseRelation _PatientFamilyHistoryDiseaseDisease;
        private readonly PatientProblemDiagnosisHistoryRelation _PatientProblemDiagnosisHistoryDisease;
        private readonly RelDiagnosisDiseaseRelation _RelDiagnosisDiseaseDisease;
        private readonly RelDiseaseGroupDiseaseRelation _RelDiseaseGroupDiseaseDisease;
        private readonly RelHMRuleDiseaseRelation _RelHMRuleDiseaseDisease;
        private readonly RelMedicationProblemRelation _RelMedicationProblemDisease;
        private readonly RelObservationItemDiseaseRelation _RelObservationItemDiseaseDisease;
        /// <summary>
        /// Two fields share the SurveyResponseRelation type; only the relation name passed at
        /// construction tells them apart.
        /// </summary>
        private readonly SurveyResponseRelation _SurveyResponseDisease;
        private readonly SurveyResponseRelation _SurveyResponsePredeterminedDisease;
        
        /// <summary>
        /// Row defaults are filled before the relations are registered, and the defaults are
        /// applied only for rows the base class reports as newly created.
        /// </summary>
        public ListDiseaseBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base (aRow, aContext)
        {
            if (IsCreated)
            {
                // Default filling runs inside the table's write lock so concurrent readers of the
                // same table never see a half-initialised row.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
                    // Each default is written only when the column is still DBNull, so values a
                    // caller put in the row before construction are kept.
                    if (Row["DiseaseUid"] == System.DBNull.Value)
                    {
                        // A new row gets a fresh random key, which is the single Guid that
                        // ListDiseaseFactory.CreateObject and FindObject pass as the primary key.
                        Row["DiseaseUid"] = Guid.NewGuid();
                    }
                    if (Row["Inactive"] == System.DBNull.Value)
                    {
                        Row["Inactive"] = false;
                    }
                    if (Row["UserDefined"] == System.DBNull.Value)
                    {
                        // The default is the number 1, not a flag; the UserDefined property reads
                        // this column as a short.
                        Row["UserDefined"] = 1;
                    }
                    if (Row["IsFamilyDisease"] == System.DBNull.Value)
                    {
                        Row["IsFamilyDisease"] = false;
                    }
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                    {
                        // The timestamp is stored in UTC to match the LastModifiedDate setter,
                        // which converts to universal time before writing.
                        Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    }
                } );
            }
            // Each relation is created with Rule.None for both update and delete and then
            // registered under the same name. The name must match an entry returned by
            // EntityMap.GetRelationInfo, or the lookup has nothing to register.
            _ListAnswerDisease = new ListAnswerRelation(this, "ListAnswerDisease", Rule.None, Rule.None);
            AddRelation<ListAnswer>("ListAnswerDisease", EntityMap.GetRelationInfo("ListAnswerDisease"), _ListAnswerDisease);
            _ListQuestionDisease = new ListQuestionRelation(this, "ListQuestionDisease", Rule.None, Rule.None);
            AddRelation<ListQuestion>("ListQuestionDisease", EntityMap.GetRelationInfo("ListQuestionDisease"), _ListQuestionDisease);
            _ListSurveyAnswerPredeterminedDisease = new ListSurveyAnswerRelation(this, "ListSurveyAnswerPredeterminedDisease", Rule.None, Rule.None);
            AddRelation<ListSurveyAnswer>("ListSurveyAnswerPredeterminedDisease", EntityMap.GetRelationInfo("ListSurveyAnswerPredeterminedDisease"), _ListSurveyAnswerPredeterminedDisease);
            _ListSurveyQuestionDisease = new ListSurveyQuestionRelation(this, "ListSurveyQuestionDisease", Rule.None, Rule.None);
            AddRelation<ListSurveyQuestion>("ListSurveyQuestionDisease", EntityMap.GetRelationInfo("ListSurveyQuestionDisease"), _ListSurveyQuestionDisease);
            _PatientCP_HealthConcernHistoryDisease = new PatientCP_HealthConcernHistoryRelation(this, "PatientCP_HealthConcernHistoryDisease", Rule.None, Rule.None);
            AddRelation<PatientCP_HealthConcernHistory>("PatientCP_HealthConcernHistoryDisease", EntityMap.GetRelationInfo("PatientCP_HealthConcernHistoryDisease"), _PatientCP_HealthConcernHistoryDisease);
            _PatientFamilyHistoryDiseaseDisease = new PatientFamilyHistoryDiseaseRelation(this, "PatientFamilyHistoryDiseaseDisease", Rule.None, Rule.None);
            AddRelation<PatientFamilyHistoryDisease>("PatientFamilyHistoryDiseaseDisease", EntityMap.GetRelationInfo("PatientFamilyHistoryDiseaseDisease"), _PatientFamilyHistoryDiseaseDisease);
            _PatientProblemDiagnosisHistoryDisease = new PatientProblemDiagnosisHistoryRelation(this, "PatientProblemDiagnosisHistoryDisease", Rule.None, Rule.None);
            AddRelation<PatientProblemDiagnosisHistory>("PatientProblemDiagnosisHistoryDisease", EntityMap.GetRelationInfo("PatientProblemDiagnosisHistoryDisease"), _PatientProblemDiagnosisHistoryDisease);
            _RelDiagnosisDiseaseDisease = new RelDiagnosisDiseaseRelation(this, "RelDiagnosisDiseaseDisease", Rule.None, Rule.None);
            AddRelation<RelDiagnosisDisease>("RelDiagnosisDiseaseDisease", EntityMap.GetRelationInfo("RelDiagnosisDiseaseDisease"), _RelDiagnosisDiseaseDisease);
            _RelDiseaseGroupDiseaseDisease = new RelDiseaseGroupDiseaseRelation(this, "RelDiseaseGroupDiseaseDisease", Rule.None, Rule.None);
            AddRelation<RelDiseaseGroupDisease>("RelDiseaseGroupDiseaseDisease", EntityMap.GetRelationInfo("RelDiseaseGroupDiseaseDisease"), _RelDiseaseGroupDiseaseDisease);
            _RelHMRuleDiseaseDisease = new RelHMRuleDiseaseRelation(this, "RelHMRuleDiseaseDisease", Rule.None, Rule.None);
            AddRelation<RelHMRuleDisease>("RelHMRuleDiseaseDisease", EntityMap.GetRelationInfo("RelHMRuleDiseaseDisease"), _RelHMRuleDiseaseDisease);
            _RelMedicationProblemDisease = new RelMedicationProblemRelation(this, "RelMedicationProblemDisease", Rule.None, Rule.None);
            AddRelation<RelMedicationProblem>("RelMedicationProblemDisease", EntityMap.GetRelationInfo("RelMedicationProblemDisease"), _RelMedicationProblemDisease);
            _RelObservationItemDiseaseDisease = new RelObservationItemDiseaseRelation(this, "RelObservationItemDiseaseDisease", Rule.None, Rule.None);
            AddRelation<RelObservationItemDisease>("RelObservationItemDiseaseDisease", EntityMap.GetRelationInfo("RelObservationItemDiseaseDisease"), _RelObservationItemDiseaseDisease);
            _SurveyResponseDisease = new SurveyResponseRelation(this, "SurveyResponseDisease", Rule.None, Rule.None);
            AddRelation<SurveyResponse>("SurveyResponseDisease", EntityMap.GetRelationInfo("SurveyResponseDisease"), _SurveyResponseDisease);
            _SurveyResponsePredeterminedDisease = new SurveyResponseRelation(this, "SurveyResponsePredeterminedDisease", Rule.None, Rule.None);
            AddRelation<SurveyResponse>("SurveyResponsePredeterminedDisease", EntityMap.GetRelationInfo("SurveyResponsePredeterminedDisease"), _SurveyResponsePredeterminedDisease);
            // These two relations get no collection object; they are the single-object links read
            // through the Description and FamilyHistoryDescription properties via their Uid
            // columns.
            AddRelation("Description", EntityMap.GetRelationInfo("Description"));
            AddRelation("FamilyHistoryDescription", EntityMap.GetRelationInfo("FamilyHistoryDescription"));
        }

        /// <summary>
        /// Primary key column; the setter passes true as the third SetRowValue argument, like Name,
        /// Inactive, UserDefined and IsFamilyDisease. Those are also the columns IsComplete
        /// requires.
        /// </summary>
        public virtual System.Guid DiseaseUid
        {
            get {
                return GetRowValue<System.Guid>("DiseaseUid", false);
			}
            set {
				SetRowValue("DiseaseUid", value, true);
			}
        }

        public virtual string ExternalID
        {
            get {
                return GetRowValue<string>("ExternalID", false);
			}
            set {
				SetRowValue("ExternalID", value, false);
			}
        }

        public virtual string Name
        {
            get {
                return GetRowValue<string>("Name", true);
			}
            set {
				SetRowValue("Name", value, true);
			}
        }

        public virtual string Notes
        {
            get {
                return GetRowValue<string>("Notes", false);
			}
            set {
				SetRowValue("Notes", value, false);
			}
        }

        public virtual string SnomedConceptID
        {
            get {
                return GetRowValue<string>("SnomedConceptID", false);
			}
            set {
				SetRowValue("SnomedConceptID", value, false);
			}
        }

        /// <summary>
        /// Foreign key into the MasterSnomedDescription table; the Description and
        /// DescriptionPreferred properties resolve it.
        /// </summary>
        public virtual System.Guid DescriptionUid
        {
            get {
                return GetRowValue<System.Guid>("DescriptionUid", false);
			}
            set {
				SetRowValue("DescriptionUid", value, false);
			}
        }

        public virtual string FamilyHistorySnomedConceptID
        {
            get {
                return GetRowValue<string>("FamilyHistorySnomedConceptID", false);
			}
            set {
				SetRowValue("FamilyHistorySnomedConceptID", value, false);
			}
        }

        public virtual System.Guid FamilyHistoryDescriptionUid
        {
            get {
                return GetRowValue<System.Guid>("FamilyHistoryDescriptionUid", false);
			}
            set {
				SetRowValue("FamilyHistoryDescriptionUid", value, false);
			}
        }

        public virtual bool Inactive
        {
            get {
                return GetRowValue<bool>("Inactive", true);
			}
            set {
				SetRowValue("Inactive", value, true);
			}
        }

        public virtual short UserDefined
        {
            get {
                return GetRowValue<short>("UserDefined", true);
			}
            set {
				SetRowValue("UserDefined", value, true);
			}
        }

        public virtual bool IsFamilyDisease
        {
            get {
                return GetRowValue<bool>("IsFamilyDisease", true);
			}
            set {
				SetRowValue("IsFamilyDisease", value, true);
			}
        }

        public virtual System.Guid LastModifiedByUid
        {
            get {
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
            set {
				SetRowValue("LastModifiedByUid", value, false);
			}
        }

        /// <summary>
        /// The stored UTC value is returned in local time, except DateTime.MinValue, which is
        /// passed through unchanged as an "unset" sentinel. For example, with a local offset of
        /// UTC+2, a stored 10:00 comes back as 12:00.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get {
                System.DateTime retval = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return retval == System.DateTime.MinValue ? retval : retval.ToLocalTime();
			}
            set {
                // The value is converted to universal time before storing, so 12:00 at UTC+2 is
                // written as 10:00. MinValue is stored as is, so the sentinel round-trips exactly
                // instead of being shifted by the offset.
                System.DateTime aValue = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue("LastModifiedDate", aValue == System.DateTime.MinValue ? aValue : aValue.ToUniversalTime(), true);
			}
        }

        /// <summary>
        /// Only the raw key is read under the lock; the related object is resolved afterwards
        /// through GetRelatedObject. A DBNull key yields null rather than a lookup.
        /// </summary>
        public virtual MasterSnomedDescription Description
        {
            get {
                object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return Row["DescriptionUid"];
                });
                if (aValue != System.DBNull.Value)
                {
                    return (MasterSnomedDescription) GetRelatedObject("MasterSnomedDescription", aValue);
                }
                return null;
            }
            set {
                // Copies the related object's DescriptionUid into this row's DescriptionUid
                // column. The getter then finds the same object by that key.
                SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
            }
        }

        /// <summary>
        /// Unlike Description, the lookup runs inside the read lock and goes through
        /// Context.GetObjectFromTable with LoadRules.Preferred. The setter is the same as
        /// Description's.
        /// </summary>
        public virtual MasterSnomedDescription DescriptionPreferred
        {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object aValue = Row["DescriptionUid"];
					if (aValue != System.DBNull.Value)
					{
						return Context.GetObjectFromTable<MasterSnomedDescription>(aValue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
            }
            set {
                SetRelatedObject(value, "DescriptionUid", "DescriptionUid");
            }
        }

        /// <summary>
        /// Second link to the same MasterSnomedDescription table, keyed by
        /// FamilyHistoryDescriptionUid instead of DescriptionUid.
        /// </summary>
        public virtual MasterSnomedDescription FamilyHistoryDescription
        {
            get {
                object aValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                    return Row["FamilyHistoryDescriptionUid"];
                });
                if (aValue != System.DBNull.Value)
                {
                    return (MasterSnomedDescription) GetRelatedObject("MasterSnomedDescription", aValue);
                }
                return null;
            }
            set {
                // This row's FamilyHistoryDescriptionUid column takes the related object's
                // DescriptionUid, so both description links target the same key column on the
                // other side.
                SetRelatedObject(value, "FamilyHistoryDescriptionUid", "DescriptionUid");
            }
        }

        public virtual MasterSnomedDescription FamilyHistoryDescriptionPreferred
        {
            get {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object aValue = Row["FamilyHistoryDescriptionUid"];
					if (aValue != System.DBNull.Value)
					{
						return Context.GetObjectFromTable<MasterSnomedDescription>(aValue, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
            }
            set {
                SetRelatedObject(value, "FamilyHistoryDescriptionUid", "DescriptionUid");
            }
        }

        /// <summary>
        /// The relation accessors below expose the instances built in the constructor; callers
        /// share one collection per relation and instance.
        /// </summary>
        public ListAnswerRelation ListAnswerDisease { get { return _ListAnswerDisease; } }

        public ListQuestionRelation ListQuestionDisease { get { return _ListQuestionDisease; } }

        public ListSurveyAnswerRelation ListSurveyAnswerPredeterminedDisease { get { return _ListSurveyAnswerPredeterminedDisease; } }

        public ListSurveyQuestionRelation ListSurveyQuestionDisease { get { return _ListSurveyQuestionDisease; } }

        public PatientCP_HealthConcernHistoryRelation PatientCP_HealthConcernHistoryDisease { get { return _PatientCP_HealthConcernHistoryDisease; } }

        public PatientFamilyHistoryDiseaseRelation PatientFamilyHistoryDiseaseDisease { get { return _PatientFamilyHistoryDiseaseDisease; } }

        public PatientProblemDiagnosisHistoryRelation PatientProblemDiagnosisHistoryDisease { get { return _PatientProblemDiagnosisHistoryDisease; } }

        public RelDiagnosisDiseaseRelation RelDiagnosisDiseaseDisease { get { return _RelDiagnosisDiseaseDisease; } }

        public RelDiseaseGroupDiseaseRelation RelDiseaseGroupDiseaseDisease { get { return _RelDiseaseGroupDiseaseDisease; } }

        public RelHMRuleDiseaseRelation RelHMRuleDiseaseDisease { get { return _RelHMRuleDiseaseDisease; } }

        public RelMedicationProblemRelation RelMedicationProblemDisease { get { return _RelMedicationProblemDisease; } }

        public RelObservationItemDiseaseRelation RelObservationItemDiseaseDisease { get { return _RelObservationItemDiseaseDisease; } }

        public SurveyResponseRelation SurveyResponseDisease { get { return _SurveyResponseDisease; } }

        public SurveyResponseRelation SurveyResponsePredeterminedDisease { get { return _SurveyResponsePredeterminedDisease; } }

		/// <summary>
		/// Checks one named column for DBNull under the read lock by walking a chain of name
		/// comparisons. An unrecognised name, including the relation names Description and
		/// FamilyHistoryDescription, falls to the final clause and returns false. For example,
		/// IsDBNullValue("Foo") is false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                return propName == "DiseaseUid" ? Row["DiseaseUid"] == System.DBNull.Value :
                propName == "ExternalID" ? Row["ExternalID"] == System.DBNull.Value :
                propName == "Name" ? Row["Name"] == System.DBNull.Value :
                propName == "Notes" ? Row["Notes"] == System.DBNull.Value :
                propName == "SnomedConceptID" ? Row["SnomedConceptID"] == System.DBNull.Value :
                propName == "DescriptionUid" ? Row["DescriptionUid"] == System.DBNull.Value :
                propName == "FamilyHistorySnomedConceptID" ? Row["FamilyHistorySnomedConceptID"] == System.DBNull.Value :
                propName == "FamilyHistoryDescriptionUid" ? Row["FamilyHistoryDescriptionUid"] == System.DBNull.Value :
                propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value :
                propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value :
                propName == "IsFamilyDisease" ? Row["IsFamilyDisease"] == System.DBNull.Value :
                propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value :
                propName == "LastModifiedDate" && Row["LastModifiedDate"] == System.DBNull.Value;
            });
		}

		/// <summary>
		/// The row counts as complete only when its five required columns are all non-null.
		/// ExternalID, Notes, the Snomed fields, both description keys and the LastModified columns
		/// may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
                return Row["DiseaseUid"] != System.DBNull.Value && Row["Name"] != System.DBNull.Value && Row["Inactive"] != System.DBNull.Value && Row["UserDefined"] != System.DBNull.Value && Row["IsFamilyDisease"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Name-based read used by generic callers. String, bool, short and date columns map DBNull
		/// to null before calling the typed getter. The three Guid columns skip that check and
		/// return whatever the typed getter yields. Names not listed go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{   
			switch (propName)
			{
				case "DiseaseUid": return this.DiseaseUid;
				case "ExternalID": return Row["ExternalID"] == System.DBNull.Value ? (object) null : this.ExternalID;
				case "Name": return Row["Name"] == System.DBNull.Value ? (object) null : this.Name;
				case "Notes": return Row["Notes"] == System.DBNull.Value ? (object) null : this.Notes;
				case "SnomedConceptID": return Row["SnomedConceptID"] == System.DBNull.Value ? (object) null : this.SnomedConceptID;
				case "DescriptionUid": return this.DescriptionUid;
				case "FamilyHistorySnomedConceptID": return Row["FamilyHistorySnomedConceptID"] == System.DBNull.Value ? (object) null : this.FamilyHistorySnomedConceptID;
				case "FamilyHistoryDescriptionUid": return this.FamilyHistoryDescriptionUid;
				case "Inactive": return Row["Inactive"] == System.DBNull.Value ? (object) null : this.Inactive;
				case "UserDefined": return Row["UserDefined"] == System.DBNull.Value ? (object) null : this.UserDefined;
				case "IsFamilyDisease": return Row["IsFamilyDisease"] == System.DBNull.Value ? (object) null : this.IsFamilyDisease;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? (object) null : this.LastModifiedDate;
				// Relation names return the resolved MasterSnomedDescription object, or null when
				// the key column is DBNull.
				case "Description": return this.Description;
				case "FamilyHistoryDescription": return this.FamilyHistoryDescription;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Name-based write. For most columns, null writes DBNull directly under the write lock,
		/// and any other value is converted and passed to the typed setter. The Guid columns
		/// instead turn null into Guid.Empty and pass it to the setter rather than clearing the
		/// column.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
                case "DiseaseUid":
					// Convert.ChangeType returns a Guid argument unchanged, but a Guid given as a
					// string throws InvalidCastException, because string has no conversion to
					// Guid.
					DiseaseUid = (System.Guid) Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid));
					break;
				case "ExternalID":
					if(value == null)
					{
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = System.DBNull.Value);
					}
					else
					{
						ExternalID = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Name":
					if(value == null)
					{
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = System.DBNull.Value);
					}
					else
					{
						Name = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes":
					if(value == null)
					{
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = System.DBNull.Value);
					}
					else
					{
						Notes = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
				case "SnomedConceptID":
					if(value == null)
					{
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SnomedConceptID"] = System.DBNull.Value);
					}
					else
					{
						SnomedConceptID = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
                case "DescriptionUid":
					// Same null-to-Guid.Empty rule as DiseaseUid; only an actual Guid instance or
					// null is accepted.
					DescriptionUid = (System.Guid) Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid));
					break;
				case "FamilyHistorySnomedConceptID":
					if(value == null)
					{
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["FamilyHistorySnomedConceptID"] = System.DBNull.Value);
					}
					else
					{
						FamilyHistorySnomedConceptID = (string) Convert.ChangeType(value, typeof(string));
					}
					break;
                case "FamilyHistoryDescriptionUid":
					FamilyHistoryDescriptionUid = (System.Guid) Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid));
					break;
				case "Inactive":
					if(value == null)
					{
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = System.DBNull.Value);
					}
					else
					{
						// Convert.ChangeType accepts a bool, a number (non-zero becomes true) or
						// the strings "True"/"False" in any case. Other strings throw
						// FormatException.
						Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "UserDefined":
					if(value == null)
					{
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = System.DBNull.Value);
					}
					else
					{
						// The narrowing to short is checked. For example, an int 70000 throws
						// OverflowException, while 1 becomes (short)1.
						UserDefined = (short) Convert.ChangeType(value, typeof(short));
					}
					break;
				case "IsFamilyDisease":
					if(value == null)
					{
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsFamilyDisease"] = System.DBNull.Value);
					}
					else
					{
						IsFamilyDisease = (bool) Convert.ChangeType(value, typeof(bool));
					}
					break;
                case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType((value != null ? value : System.Guid.Empty), typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if(value == null)
					{
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					}
					else
					{
						// Goes through the LastModifiedDate setter, so the value is converted to
						// UTC before storing, unless it is MinValue.
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
                default:
					// Unknown names are handed to the base class unchanged.
					base.SetProperty(propName, value);
					break;
            }
		}
	}
	/// <summary>
	/// Typed wrapper over ObjectRelationBase for collections of ListDisease. Each list method
	/// allocates a new list from the entity map factory and lets the base class fill it, so callers
	/// get a separate list object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDiseaseRelation : ObjectRelationBase<ListDisease>
    {
        public ListDiseaseRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules are passed to the base class; ListDiseaseBase builds its own
        /// relations with Rule.None for both.
        /// </summary>
        public ListDiseaseRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Fills a fresh list with the relation's current members and then marks that copy
        /// read-only.
        /// </summary>
        public IEntityObjectList<ListDisease> GetReadOnlyList()
        {
            IEntityObjectList<ListDisease> readOnlyList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDisease>();
            CopyToListAndMakeReadOnly(readOnlyList);
            return readOnlyList;
        }

        /// <summary>
        /// Sorts a copied list by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<ListDisease> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ListDisease> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDisease>();
            CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }

        /// <summary>
        /// Sorts a copied list by several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<ListDisease> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ListDisease> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDisease>();
            CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }

        /// <summary>
        /// Sorts a copied list with a caller-supplied non-generic comparer.
        /// </summary>
        public IEntityObjectList<ListDisease> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListDisease> sortedList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDisease>();
            CopyToListAndSort(sortedList, comparer);
            return sortedList;
        }
        /// <summary>
        /// Hides the base Find only to cast its result to the typed ListDisease list; the query
        /// itself is the base implementation.
        /// </summary>
        public new IEntityObjectList<ListDisease> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListDisease>) base.Find(qualifierFormat, parameters);
        }
    }

	/// <summary>
	/// Typed entry point on an ObjectContext for creating, loading and querying ListDisease
	/// objects. Each method wraps its argument into the form the base class expects and casts the
	/// result.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListDiseaseFactory : ObjectFactoryTable<ListDisease>
    {
        public ListDiseaseFactory(Neo.Core.ObjectContext context) : base (context)
        {
        }

        /// <summary>
        /// The primary key is a single Guid, so it is wrapped in a one-element array for the base
        /// CreateObject.
        /// </summary>
        public ListDisease CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Delegates to ReloadObject with the given key.
        /// </summary>
        public ListDisease ReplaceObject(System.Guid arg0)
        {
            return ReloadObject(arg0);
        }

        /// <summary>
        /// Looks up one object by its single Guid key through the base FindObject.
        /// </summary>
        public ListDisease FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<ListDisease> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds the Qualifier from a format string and parameters, then runs the same base Find
        /// as the Qualifier overload.
        /// </summary>
        public IEntityObjectList<ListDisease> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments through the base
        /// FindStoredProcedure, then casts the returned list.
        /// </summary>
        public IEntityObjectList<ListDisease> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListDisease>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns every object the base FindAllObjects yields, cast to the typed list.
        /// </summary>
        public IEntityObjectList<ListDisease> FindAllObjects()
        {
            return (IEntityObjectList<ListDisease>) base.FindAllObjects();
        }

        /// <summary>
        /// Unlike FetchEntityList, this call goes through the context's ReplaceEntityList rather
        /// than the factory's own stored-procedure lookup.
        /// </summary>
        public IEntityObjectList<ListDisease> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListDisease>) base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Same qualifier formatting as Find, with the row count passed to the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<ListDisease> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListDisease>) base.FindWithLimit(limit, q);
        }
    }
}
