/*
 * Backs each MedicationSIG entity with one DataRow, exposing its columns as typed properties that
 * read and write through GetRowValue and SetRowValue. The constructor gives a newly created row a
 * Guid key, then registers the single-valued references and the collection relations by name with
 * the entity map. The collection relation objects are built once there, kept in fields and handed
 * out by read-only properties. Reference properties resolve the related object from their
 * foreign-key column on each read, and the nullable companion properties turn DBNull columns into
 * null.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of MedicationSIG: the columns and relations of MedicationSIG.</summary>
	public class MedicationSIGBase : EntityObject<MedicationSIG>
	{
		/// <summary>
		/// Holds one relation object for each collection of rows linked to this MedicationSIG. Each
		/// field is assigned once in the constructor and never reassigned, so the read-only
		/// properties at the end of the class return the same instance that was registered with
		/// AddRelation.
		/// </summary>
		CppMedicationRelation _CppMedicationMedicationSIG;
		ProviderDefaultSIGRelation _ProviderDefaultSIGMedicationSIG;
		RelMedicationDiagnosisRelation _RelMedicationDiagnosisMedicationSIG;
		RelMedicationProblemRelation _RelMedicationProblemMedicationSIG;
		RelPatientMedicationRelation _RelPatientMedicationMedicationSIG;
		/// <summary>
		/// Spelled the same as the relation name string used for it in the constructor. Only that
		/// string is passed to GetRelationInfo, so renaming the field alone does not change the
		/// lookup.
		/// </summary>
		RelTypeofVaccineServiceSiteRelation _RelTypeofVaccineServiceSitlanleRiationSIG;
		RelVisitMedicationRelation _RelVisitMedicationMedicationSIG;
		SIGDetailRelation _SIGDetailMedicationSIG;
		VisitEduFormRelation _VisitEduFormMedicationSIG;
		ViewCppMedicationRelation _ViewCppMedicationMedicationSIG;
		/// <summary>
		/// The base constructor binds the row and context before anything here touches Row or
		/// EntityMap. Relations are registered on every construction, whether the row was fetched
		/// or newly created.
		/// </summary>
		public MedicationSIGBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only a row marked IsCreated whose key is still DBNull gets a new Guid. A fetched
			// row, or a created row whose key was filled in beforehand, keeps its key.
			if (IsCreated && Row["MedicationSIGUid"] == DBNull.Value) Row["MedicationSIGUid"] = Guid.NewGuid();
			// References are registered with only their relation info and no object of their own;
			// the matching properties further down resolve the related entity on each read. The
			// name passed here is the key that GetRelationInfo looks up.
			AddRelation("DiscontinueReason", EntityMap.GetRelationInfo("DiscontinueReason"));
			AddRelation("EduForm", EntityMap.GetRelationInfo("EduForm"));
			AddRelation("MedicationCategory", EntityMap.GetRelationInfo("MedicationCategory"));
			AddRelation("MedicationFundingSource", EntityMap.GetRelationInfo("MedicationFundingSource"));
			AddRelation("MedicationMfr", EntityMap.GetRelationInfo("MedicationMfr"));
			AddRelation("MedicationBRIRIRENReason", EntityMap.GetRelationInfo("MedicationBRIRIRENReason"));
			AddRelation("MedicationSite", EntityMap.GetRelationInfo("MedicationSite"));
			AddRelation("Pharmacy", EntityMap.GetRelationInfo("Pharmacy"));
			AddRelation("Procedure", EntityMap.GetRelationInfo("Procedure"));
			AddRelation("SIGQuantityUnitOfMeasure", EntityMap.GetRelationInfo("SIGQuantityUnitOfMeasure"));
			AddRelation("PatienteRxEligibility", EntityMap.GetRelationInfo("PatienteRxEligibility"));
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
			// Collections follow a two-step pattern: build the relation object with this entity
			// and its relation name, store it in its field, then pass that same instance to
			// AddRelation with the info for the same name. Adding a collection relation needs all
			// three parts: a field, these two lines and a read-only property.
			_CppMedicationMedicationSIG = new CppMedicationRelation(this, "CppMedicationMedicationSIG");
			AddRelation("CppMedicationMedicationSIG", EntityMap.GetRelationInfo("CppMedicationMedicationSIG"), _CppMedicationMedicationSIG);
			_ProviderDefaultSIGMedicationSIG = new ProviderDefaultSIGRelation(this, "ProviderDefaultSIGMedicationSIG");
			AddRelation("ProviderDefaultSIGMedicationSIG", EntityMap.GetRelationInfo("ProviderDefaultSIGMedicationSIG"), _ProviderDefaultSIGMedicationSIG);
			_RelMedicationDiagnosisMedicationSIG = new RelMedicationDiagnosisRelation(this, "RelMedicationDiagnosisMedicationSIG");
			AddRelation("RelMedicationDiagnosisMedicationSIG", EntityMap.GetRelationInfo("RelMedicationDiagnosisMedicationSIG"), _RelMedicationDiagnosisMedicationSIG);
			_RelMedicationProblemMedicationSIG = new RelMedicationProblemRelation(this, "RelMedicationProblemMedicationSIG");
			AddRelation("RelMedicationProblemMedicationSIG", EntityMap.GetRelationInfo("RelMedicationProblemMedicationSIG"), _RelMedicationProblemMedicationSIG);
			_RelPatientMedicationMedicationSIG = new RelPatientMedicationRelation(this, "RelPatientMedicationMedicationSIG");
			AddRelation("RelPatientMedicationMedicationSIG", EntityMap.GetRelationInfo("RelPatientMedicationMedicationSIG"), _RelPatientMedicationMedicationSIG);
			_RelTypeofVaccineServiceSitlanleRiationSIG = new RelTypeofVaccineServiceSiteRelation(this, "RelTypeofVaccineServiceSitlanleRiationSIG");
			AddRelation("RelTypeofVaccineServiceSitlanleRiationSIG", EntityMap.GetRelationInfo("RelTypeofVaccineServiceSitlanleRiationSIG"), _RelTypeofVaccineServiceSitlanleRiationSIG);
			_RelVisitMedicationMedicationSIG = new RelVisitMedicationRelation(this, "RelVisitMedicationMedicationSIG");
			AddRelation("RelVisitMedicationMedicationSIG", EntityMap.GetRelationInfo("RelVisitMedicationMedicationSIG"), _RelVisitMedicationMedicationSIG);
			_SIGDetailMedicationSIG = new SIGDetailRelation(this, "SIGDetailMedicationSIG");
			AddRelation("SIGDetailMedicationSIG", EntityMap.GetRelationInfo("SIGDetailMedicationSIG"), _SIGDetailMedicationSIG);
			_VisitEduFormMedicationSIG = new VisitEduFormRelation(this, "VisitEduFormMedicationSIG");
			AddRelation("VisitEduFormMedicationSIG", EntityMap.GetRelationInfo("VisitEduFormMedicationSIG"), _VisitEduFormMedicationSIG);
			_ViewCppMedicationMedicationSIG = new ViewCppMedicationRelation(this, "ViewCppMedicationMedicationSIG");
			AddRelation("ViewCppMedicationMedicationSIG", EntityMap.GetRelationInfo("ViewCppMedicationMedicationSIG"), _ViewCppMedicationMedicationSIG);
		}
		/// <summary>
		/// The primary key. Every property passes the same last flag to GetRowValue as to
		/// SetRowValue. The flag is true only for this key, FDB_MEDID, the bool columns,
		/// UserDefined and LastModifiedDate, and false for the rest.
		/// </summary>
		public virtual System.Guid MedicationSIGUid { get { return GetRowValue<System.Guid>("MedicationSIGUid", true); } set { SetRowValue<System.Guid>("MedicationSIGUid", value, true); } }
		/// <summary>
		/// These are foreign-key columns, each holding the Uid of a related row. The matching
		/// reference property below reads this same column on every get to find the related object.
		/// </summary>
		public virtual System.Guid ProviderUid { get { return GetRowValue<System.Guid>("ProviderUid", false); } set { SetRowValue<System.Guid>("ProviderUid", value, false); } }
		public virtual System.Guid ProcedureUid { get { return GetRowValue<System.Guid>("ProcedureUid", false); } set { SetRowValue<System.Guid>("ProcedureUid", value, false); } }
		public virtual System.Guid DiscontinueReasonUid { get { return GetRowValue<System.Guid>("DiscontinueReasonUid", false); } set { SetRowValue<System.Guid>("DiscontinueReasonUid", value, false); } }
		public virtual System.Guid PharmacyUid { get { return GetRowValue<System.Guid>("PharmacyUid", false); } set { SetRowValue<System.Guid>("PharmacyUid", value, false); } }
		public virtual System.Guid EduFormUid { get { return GetRowValue<System.Guid>("EduFormUid", false); } set { SetRowValue<System.Guid>("EduFormUid", value, false); } }
		public virtual System.Guid SIGQuantityUnitOfMeasureUid { get { return GetRowValue<System.Guid>("SIGQuantityUnitOfMeasureUid", false); } set { SetRowValue<System.Guid>("SIGQuantityUnitOfMeasureUid", value, false); } }
		public virtual System.Guid VisitUid { get { return GetRowValue<System.Guid>("VisitUid", false); } set { SetRowValue<System.Guid>("VisitUid", value, false); } }
		public virtual System.Guid MedicationCategoryUid { get { return GetRowValue<System.Guid>("MedicationCategoryUid", false); } set { SetRowValue<System.Guid>("MedicationCategoryUid", value, false); } }
		public virtual System.Guid MedicationBRIRIRENReasonUid { get { return GetRowValue<System.Guid>("MedicationBRIRIRENReasonUid", false); } set { SetRowValue<System.Guid>("MedicationBRIRIRENReasonUid", value, false); } }
		/// <summary>
		/// FDB_MEDID is the only integer column passed true and the only one with no nullable
		/// companion; each of the other integer columns below has one.
		/// </summary>
		public virtual int FDB_MEDID { get { return GetRowValue<int>("FDB_MEDID", true); } set { SetRowValue<int>("FDB_MEDID", value, true); } }
		public virtual int FDB_GCN_SEQNO { get { return GetRowValue<int>("FDB_GCN_SEQNO", false); } set { SetRowValue<int>("FDB_GCN_SEQNO", value, false); } }
		/// <summary>
		/// Checks IsDBNullValue first and returns null for a DBNull column, otherwise the int read
		/// through FDB_GCN_SEQNO. For example, a stored 42 gives 42, while an empty column gives
		/// null instead of whatever the plain int property yields. The setter writes the same
		/// column as the plain property.
		/// </summary>
		public virtual int? FDB_GCN_SEQNONull { get { return IsDBNullValue("FDB_GCN_SEQNO") ? null : (int?)FDB_GCN_SEQNO; } set { SetRowValue<int>("FDB_GCN_SEQNO", value, false); } }
		public virtual int FDB_HIC_SEQN { get { return GetRowValue<int>("FDB_HIC_SEQN", false); } set { SetRowValue<int>("FDB_HIC_SEQN", value, false); } }
		public virtual int? FDB_HIC_SEQNNull { get { return IsDBNullValue("FDB_HIC_SEQN") ? null : (int?)FDB_HIC_SEQN; } set { SetRowValue<int>("FDB_HIC_SEQN", value, false); } }
		public virtual int FDB_MNID { get { return GetRowValue<int>("FDB_MNID", false); } set { SetRowValue<int>("FDB_MNID", value, false); } }
		public virtual int? FDB_MNIDNull { get { return IsDBNullValue("FDB_MNID") ? null : (int?)FDB_MNID; } set { SetRowValue<int>("FDB_MNID", value, false); } }
		public virtual int FDB_CLASSID { get { return GetRowValue<int>("FDB_CLASSID", false); } set { SetRowValue<int>("FDB_CLASSID", value, false); } }
		public virtual int? FDB_CLASSIDNull { get { return IsDBNullValue("FDB_CLASSID") ? null : (int?)FDB_CLASSID; } set { SetRowValue<int>("FDB_CLASSID", value, false); } }
		public virtual int FDB_RMID { get { return GetRowValue<int>("FDB_RMID", false); } set { SetRowValue<int>("FDB_RMID", value, false); } }
		public virtual int? FDB_RMIDNull { get { return IsDBNullValue("FDB_RMID") ? null : (int?)FDB_RMID; } set { SetRowValue<int>("FDB_RMID", value, false); } }
		/// <summary>
		/// Same pairing as the integer columns, but typed short: RefillQuantityNull gives null when
		/// the column is DBNull, otherwise the stored count.
		/// </summary>
		public virtual short RefillQuantity { get { return GetRowValue<short>("RefillQuantity", false); } set { SetRowValue<short>("RefillQuantity", value, false); } }
		public virtual short? RefillQuantityNull { get { return IsDBNullValue("RefillQuantity") ? null : (short?)RefillQuantity; } set { SetRowValue<short>("RefillQuantity", value, false); } }
		/// <summary>
		/// String columns are read and written as given; this class checks no length and applies no
		/// trimming.
		/// </summary>
		public virtual string Name { get { return GetRowValue<string>("Name", false); } set { SetRowValue<string>("Name", value, false); } }
		public virtual string DrugName { get { return GetRowValue<string>("DrugName", false); } set { SetRowValue<string>("DrugName", value, false); } }
		public virtual string FederalDEAClassCode { get { return GetRowValue<string>("FederalDEAClassCode", false); } set { SetRowValue<string>("FederalDEAClassCode", value, false); } }
		public virtual string Strength { get { return GetRowValue<string>("Strength", false); } set { SetRowValue<string>("Strength", value, false); } }
		public virtual string StrengthUnits { get { return GetRowValue<string>("StrengthUnits", false); } set { SetRowValue<string>("StrengthUnits", value, false); } }
		public virtual string Route { get { return GetRowValue<string>("Route", false); } set { SetRowValue<string>("Route", value, false); } }
		/// <summary>
		/// These columns use the framework's NeoDate type instead of DateTime. Values pass through
		/// GetRowValue and SetRowValue with no conversion in this class.
		/// </summary>
		public virtual NeoDate OverallStartDate { get { return GetRowValue<NeoDate>("OverallStartDate", false); } set { SetRowValue<NeoDate>("OverallStartDate", value, false); } }
		public virtual NeoDate OverallStopDate { get { return GetRowValue<NeoDate>("OverallStopDate", false); } set { SetRowValue<NeoDate>("OverallStopDate", value, false); } }
		public virtual NeoDate DiscontinueRecordDate { get { return GetRowValue<NeoDate>("DiscontinueRecordDate", false); } set { SetRowValue<NeoDate>("DiscontinueRecordDate", value, false); } }
		/// <summary>
		/// Flag columns, all passed true like the key.
		/// </summary>
		public virtual bool DispenseAsWritten { get { return GetRowValue<bool>("DispenseAsWritten", true); } set { SetRowValue<bool>("DispenseAsWritten", value, true); } }
		public virtual bool IsSampleGiven { get { return GetRowValue<bool>("IsSampleGiven", true); } set { SetRowValue<bool>("IsSampleGiven", value, true); } }
		public virtual bool IsMaintenanceDrug { get { return GetRowValue<bool>("IsMaintenanceDrug", true); } set { SetRowValue<bool>("IsMaintenanceDrug", value, true); } }
		public virtual bool IsAdministered { get { return GetRowValue<bool>("IsAdministered", true); } set { SetRowValue<bool>("IsAdministered", value, true); } }
		public virtual bool IsRefill { get { return GetRowValue<bool>("IsRefill", true); } set { SetRowValue<bool>("IsRefill", value, true); } }
		public virtual bool IsRevised { get { return GetRowValue<bool>("IsRevised", true); } set { SetRowValue<bool>("IsRevised", value, true); } }
		public virtual bool IsBRIRIREN { get { return GetRowValue<bool>("IsBRIRIREN", true); } set { SetRowValue<bool>("IsBRIRIREN", value, true); } }
		public virtual bool IsHighRiskDrug { get { return GetRowValue<bool>("IsHighRiskDrug", true); } set { SetRowValue<bool>("IsHighRiskDrug", value, true); } }
		public virtual string FullTextSIG { get { return GetRowValue<string>("FullTextSIG", false); } set { SetRowValue<string>("FullTextSIG", value, false); } }
		public virtual string AuthorCode { get { return GetRowValue<string>("AuthorCode", false); } set { SetRowValue<string>("AuthorCode", value, false); } }
		public virtual string HxSource { get { return GetRowValue<string>("HxSource", false); } set { SetRowValue<string>("HxSource", value, false); } }
		public virtual string HxSourceNotes { get { return GetRowValue<string>("HxSourceNotes", false); } set { SetRowValue<string>("HxSourceNotes", value, false); } }
		public virtual string HxProvider { get { return GetRowValue<string>("HxProvider", false); } set { SetRowValue<string>("HxProvider", value, false); } }
		public virtual string ReasonForOverrideScreening { get { return GetRowValue<string>("ReasonForOverrideScreening", false); } set { SetRowValue<string>("ReasonForOverrideScreening", value, false); } }
		public virtual string DrugScreeningResult { get { return GetRowValue<string>("DrugScreeningResult", false); } set { SetRowValue<string>("DrugScreeningResult", value, false); } }
		public virtual string LotNumber { get { return GetRowValue<string>("LotNumber", false); } set { SetRowValue<string>("LotNumber", value, false); } }
		/// <summary>
		/// MedicationMfrUid, MedicationSiteUid, MedicationFundingSourceUid and
		/// PatienteRxEligibilityUid are foreign keys like those near the top, each read again by
		/// its reference property below.
		/// </summary>
		public virtual System.Guid MedicationMfrUid { get { return GetRowValue<System.Guid>("MedicationMfrUid", false); } set { SetRowValue<System.Guid>("MedicationMfrUid", value, false); } }
		public virtual string Initials { get { return GetRowValue<string>("Initials", false); } set { SetRowValue<string>("Initials", value, false); } }
		public virtual System.Guid MedicationSiteUid { get { return GetRowValue<System.Guid>("MedicationSiteUid", false); } set { SetRowValue<System.Guid>("MedicationSiteUid", value, false); } }
		public virtual System.Guid MedicationFundingSourceUid { get { return GetRowValue<System.Guid>("MedicationFundingSourceUid", false); } set { SetRowValue<System.Guid>("MedicationFundingSourceUid", value, false); } }
		public virtual NeoDate ExpirationDate { get { return GetRowValue<NeoDate>("ExpirationDate", false); } set { SetRowValue<NeoDate>("ExpirationDate", value, false); } }
		public virtual NeoDate VISDateGiven { get { return GetRowValue<NeoDate>("VISDateGiven", false); } set { SetRowValue<NeoDate>("VISDateGiven", value, false); } }
		public virtual NeoDate VISDate { get { return GetRowValue<NeoDate>("VISDate", false); } set { SetRowValue<NeoDate>("VISDate", value, false); } }
		public virtual System.Guid PatienteRxEligibilityUid { get { return GetRowValue<System.Guid>("PatienteRxEligibilityUid", false); } set { SetRowValue<System.Guid>("PatienteRxEligibilityUid", value, false); } }
		public virtual string NDC { get { return GetRowValue<string>("NDC", false); } set { SetRowValue<string>("NDC", value, false); } }
		public virtual string RXNORMCode { get { return GetRowValue<string>("RXNORMCode", false); } set { SetRowValue<string>("RXNORMCode", value, false); } }
		public virtual string RXNORMQualifier { get { return GetRowValue<string>("RXNORMQualifier", false); } set { SetRowValue<string>("RXNORMQualifier", value, false); } }
		/// <summary>
		/// A plain DateTime read and written as stored, with no time-zone conversion in this class.
		/// </summary>
		public virtual System.DateTime AdministeredDateTime { get { return GetRowValue<System.DateTime>("AdministeredDateTime", false); } set { SetRowValue<System.DateTime>("AdministeredDateTime", value, false); } }
		/// <summary>
		/// Caches the wrapper returned by MedicationConsentInfo. Null means it has not been built
		/// yet or was dropped by the setter.
		/// </summary>
		protected MedicationConsentData medicationConsentInfo;
		/// <summary>
		/// On first use the getter builds the wrapper from this entity and the column name, then
		/// returns that same object afterwards. The setter first drops the cache, then stores the
		/// value's serialized string in the MedicationConsentInfo column, or null when the value is
		/// null. Dropping the cache makes the next read build a fresh wrapper instead of returning
		/// the old one.
		/// </summary>
		public virtual MedicationConsentData MedicationConsentInfo { get { return medicationConsentInfo ?? (medicationConsentInfo = new MedicationConsentData(this, "MedicationConsentInfo")); } set { medicationConsentInfo = null; SetRowValue<string>("MedicationConsentInfo", value?.Serialize(), false); } }
		public virtual System.Guid CreatedBy { get { return GetRowValue<System.Guid>("CreatedBy", false); } set { SetRowValue<System.Guid>("CreatedBy", value, false); } }
		public virtual System.DateTime CreatedDateTime { get { return GetRowValue<System.DateTime>("CreatedDateTime", false); } set { SetRowValue<System.DateTime>("CreatedDateTime", value, false); } }
		/// <summary>
		/// Nullable view of CreatedDateTime: null when the column is DBNull, otherwise the stored
		/// DateTime.
		/// </summary>
		public virtual System.DateTime? CreatedDateTimeNull { get { return IsDBNullValue("CreatedDateTime") ? null : (System.DateTime?)CreatedDateTime; } set { SetRowValue<System.DateTime>("CreatedDateTime", value, false); } }
		public virtual short UserDefined { get { return GetRowValue<short>("UserDefined", true); } set { SetRowValue<short>("UserDefined", value, true); } }
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
		/// <summary>
		/// Read and written as given, with no conversion to or from UTC in this class.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { get { return GetRowValue<System.DateTime>("LastModifiedDate", true); } set { SetRowValue<System.DateTime>("LastModifiedDate", value, true); } }
		public virtual bool BrandMedicallyNecessary { get { return GetRowValue<bool>("BrandMedicallyNecessary", true); } set { SetRowValue<bool>("BrandMedicallyNecessary", value, true); } }
		public virtual string DrugWaste { get { return GetRowValue<string>("DrugWaste", false); } set { SetRowValue<string>("DrugWaste", value, false); } }
		/// <summary>
		/// Each reference property reads its foreign-key column as object and passes it, with a
		/// type name, to GetRelatedObject, then casts the result. The setter hands the object to
		/// SetRelatedObject with the local column name first and the related side's key column
		/// second.
		/// </summary>
		public virtual ListDiscontinueReason DiscontinueReason
		{
			get { return (ListDiscontinueReason)GetRelatedObject("ListDiscontinueReason", GetRowValue<object>("DiscontinueReasonUid")); }
			set { SetRelatedObject(value, "DiscontinueReasonUid", "DiscontinueReasonUid"); }
		}
		public virtual ListEduForm EduForm
		{
			get { return (ListEduForm)GetRelatedObject("ListEduForm", GetRowValue<object>("EduFormUid")); }
			set { SetRelatedObject(value, "EduFormUid", "EduFormUid"); }
		}
		public virtual ListMedicationCategory MedicationCategory
		{
			get { return (ListMedicationCategory)GetRelatedObject("ListMedicationCategory", GetRowValue<object>("MedicationCategoryUid")); }
			set { SetRelatedObject(value, "MedicationCategoryUid", "MedicationCategoryUid"); }
		}
		public virtual ListMedicationFundingSource MedicationFundingSource
		{
			get { return (ListMedicationFundingSource)GetRelatedObject("ListMedicationFundingSource", GetRowValue<object>("MedicationFundingSourceUid")); }
			set { SetRelatedObject(value, "MedicationFundingSourceUid", "MedicationFundingSourceUid"); }
		}
		public virtual ListMedicationMfr MedicationMfr
		{
			get { return (ListMedicationMfr)GetRelatedObject("ListMedicationMfr", GetRowValue<object>("MedicationMfrUid")); }
			set { SetRelatedObject(value, "MedicationMfrUid", "MedicationMfrUid"); }
		}
		public virtual ListMedicationBRIRIRENReason MedicationBRIRIRENReason
		{
			get { return (ListMedicationBRIRIRENReason)GetRelatedObject("ListMedicationBRIRIRENReason", GetRowValue<object>("MedicationBRIRIRENReasonUid")); }
			set { SetRelatedObject(value, "MedicationBRIRIRENReasonUid", "MedicationBRIRIRENReasonUid"); }
		}
		public virtual ListMedicationSite MedicationSite
		{
			get { return (ListMedicationSite)GetRelatedObject("ListMedicationSite", GetRowValue<object>("MedicationSiteUid")); }
			set { SetRelatedObject(value, "MedicationSiteUid", "MedicationSiteUid"); }
		}
		public virtual ListPharmacy Pharmacy
		{
			get { return (ListPharmacy)GetRelatedObject("ListPharmacy", GetRowValue<object>("PharmacyUid")); }
			set { SetRelatedObject(value, "PharmacyUid", "PharmacyUid"); }
		}
		public virtual ListProcedure Procedure
		{
			get { return (ListProcedure)GetRelatedObject("ListProcedure", GetRowValue<object>("ProcedureUid")); }
			set { SetRelatedObject(value, "ProcedureUid", "ProcedureUid"); }
		}
		public virtual ListSIGQuantityUnitOfMeasure SIGQuantityUnitOfMeasure
		{
			get { return (ListSIGQuantityUnitOfMeasure)GetRelatedObject("ListSIGQuantityUnitOfMeasure", GetRowValue<object>("SIGQuantityUnitOfMeasureUid")); }
			set { SetRelatedObject(value, "SIGQuantityUnitOfMeasureUid", "SIGQuantityUnitOfMeasureUid"); }
		}
		public virtual PatienteRxEligibility PatienteRxEligibility
		{
			get { return (PatienteRxEligibility)GetRelatedObject("PatienteRxEligibility", GetRowValue<object>("PatienteRxEligibilityUid")); }
			set { SetRelatedObject(value, "PatienteRxEligibilityUid", "PatienteRxEligibilityUid"); }
		}
		/// <summary>
		/// Provider is the only reference whose two column names differ. The second name given to
		/// SetRelatedObject is PersonUid rather than ProviderUid, so the Provider side is matched
		/// on its PersonUid column.
		/// </summary>
		public virtual Provider Provider
		{
			get { return (Provider)GetRelatedObject("Provider", GetRowValue<object>("ProviderUid")); }
			set { SetRelatedObject(value, "ProviderUid", "PersonUid"); }
		}
		public virtual Visit Visit
		{
			get { return (Visit)GetRelatedObject("Visit", GetRowValue<object>("VisitUid")); }
			set { SetRelatedObject(value, "VisitUid", "VisitUid"); }
		}
		/// <summary>
		/// Read-only access to the collection relation objects built in the constructor. With no
		/// setters, callers cannot replace the object held in any field.
		/// </summary>
		public virtual CppMedicationRelation CppMedicationMedicationSIG { get { return _CppMedicationMedicationSIG; } }
		public virtual ProviderDefaultSIGRelation ProviderDefaultSIGMedicationSIG { get { return _ProviderDefaultSIGMedicationSIG; } }
		public virtual RelMedicationDiagnosisRelation RelMedicationDiagnosisMedicationSIG { get { return _RelMedicationDiagnosisMedicationSIG; } }
		public virtual RelMedicationProblemRelation RelMedicationProblemMedicationSIG { get { return _RelMedicationProblemMedicationSIG; } }
		public virtual RelPatientMedicationRelation RelPatientMedicationMedicationSIG { get { return _RelPatientMedicationMedicationSIG; } }
		public virtual RelTypeofVaccineServiceSiteRelation RelTypeofVaccineServiceSitlanleRiationSIG { get { return _RelTypeofVaccineServiceSitlanleRiationSIG; } }
		public virtual RelVisitMedicationRelation RelVisitMedicationMedicationSIG { get { return _RelVisitMedicationMedicationSIG; } }
		public virtual SIGDetailRelation SIGDetailMedicationSIG { get { return _SIGDetailMedicationSIG; } }
		public virtual VisitEduFormRelation VisitEduFormMedicationSIG { get { return _VisitEduFormMedicationSIG; } }
		public virtual ViewCppMedicationRelation ViewCppMedicationMedicationSIG { get { return _ViewCppMedicationMedicationSIG; } }
	}
}
