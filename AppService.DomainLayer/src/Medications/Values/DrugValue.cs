/*
 * Holds one drug's identity, coding, formulary and unit data as a value object that is filled in a
 * single step by one of three constructors. The two longer constructors chain to the base
 * constructor, which sets the shared identity and coding fields. Each then adds its own group:
 * drug class name and quantity unit data, or copay, formulary and unit data. Fields from the group
 * that was not chosen keep their type defaults: null, false or Guid.Empty. IsUserDefined is worked
 * out from GcnSeqNo each time it is read.
 */
namespace AppService.DomainLayer.Medications.Values
{
    using System;

    /// <summary>
    /// Immutable drug snapshot; only FormularyStatusName has a public setter and can change after
    /// construction.
    /// </summary>
    public class DrugValue
    {
        /// <summary>
        /// Base constructor: it copies every argument as given with no checks, so null strings,
        /// null ids and Guid.Empty pass straight through. isHighRiskDrug comes last in all three
        /// overloads, so positional callers must keep it last.
        /// </summary>
        public DrugValue(Guid id, string name, string description, string strength, string strengthUnits,
            int? gcnSeqNo, int? hicl, int rmid, string federalDeaClassCode, int? mnId, int medId, int? classId,
            string route, bool isMaintenanceDrug, string rxNormCode, string rxNormQualifier, string ndc, bool requiresConsent,
            bool isHighRiskDrug)
        {
            Id = id;
            Name = name;
            Description = description;
            Strength = strength;
            StrengthUnits = strengthUnits;
            GcnSeqNo = gcnSeqNo;
            Hicl = hicl;
            Rmid = rmid;
            FederalDeaClassCode = federalDeaClassCode;
            MnId = mnId;
            MedId = medId;
            ClassId = classId;
            Route = route;
            IsMaintenanceDrug = isMaintenanceDrug;
            // The assignments are independent of each other, so their order here has no effect.
            IsHighRiskDrug = isHighRiskDrug;
            RxNormCode = rxNormCode;
            RxNormQualifier = rxNormQualifier;
            Ndc = ndc;
            RequiresConsent = requiresConsent;
        }

        /// <summary>
        /// The overload for a stored sig, which also carries the drug class name and the quantity unit
        /// of measure with its NCPDP terminology.
        /// </summary>
        public DrugValue(Guid id, string name, string description, string strength, string strengthUnits,
            int? gcnSeqNo, int? hicl, int rmid, string federalDeaClassCode, int? mnId, int medId, int? classId,
            string route, bool isMaintenanceDrug, string rxNormCode, string rxNormQualifier, string ndc, bool requiresConsent,
            string medicationClassName, Guid quantityUoM, string quantityUoMTerminology, Guid quantityUoMPair, bool isHighRiskDrug)
            : this(id, name, description, strength, strengthUnits, gcnSeqNo, hicl, rmid, federalDeaClassCode, mnId, medId, classId,
                route, isMaintenanceDrug, rxNormCode, rxNormQualifier, ndc, requiresConsent, isHighRiskDrug)
        {
            // Only this overload sets these four. With either other overload, QuantityUoM and
            // QuantityUoMPair stay Guid.Empty because they are non-nullable, so an empty id looks
            // the same as one that was never supplied.
            MedicationClassName = medicationClassName;
            QuantityUoM = quantityUoM;
            QuantityUoMTerminology = quantityUoMTerminology;
            QuantityUoMPair = quantityUoMPair;
        }

        /// <summary>
        /// The extended overload chains to the base one, so the core fields are set the same way in
        /// both; the copay, formulary and unit fields stay null or false when the short overload is
        /// used.
        /// </summary>
        public DrugValue(Guid id, string name, string description, string strength, string strengthUnits,
            int? gcnSeqNo, int? hicl, int rmid, string federalDeaClassCode, int? mnId, int medId, int? classId,
            string route,  bool isMaintenanceDrug,  string rxNormCode, string rxNormQualifier, string ndc, bool requiresConsent,
            string copayLongTerm, string drugTypeDescription, string formularyStatusName, string @class, string copayMail,
            string copayRetail, string copaySpecialty, bool isFormularyAlternative, bool isFormularyClassAlternative,
            bool isPayerExpansion, Guid? unitId, string unitName, Guid? unitOfMeasureId, string defaultUnitName,
            Guid? defaultUnitOfMeasureId, bool isHighRiskDrug)
            : this(id, name, description, strength, strengthUnits, gcnSeqNo, hicl, rmid,
                federalDeaClassCode, mnId, medId, classId, route, isMaintenanceDrug,
                rxNormCode, rxNormQualifier, ndc, requiresConsent, isHighRiskDrug)
        {
            // The chained base constructor has already run by this point, so the core fields are
            // set before this group is added.
            CopayLongTerm = copayLongTerm;
            DrugTypeDescription = drugTypeDescription;
            // This is only the starting value, because FormularyStatusName can be reassigned at
            // any time through its public setter.
            FormularyStatusName = formularyStatusName;
            Class = @class;
            CopayMail = copayMail;
            CopayRetail = copayRetail;
            CopaySpecialty = copaySpecialty;
            IsFormularyAlternative = isFormularyAlternative;
            IsFormularyClassAlternative = isFormularyClassAlternative;
            IsPayerExpansion = isPayerExpansion;
            // These unit ids are nullable, unlike QuantityUoM, so null marks a missing value here.
            // With the other two overloads all of them stay null.
            UnitId = unitId;
            UnitName = unitName;
            UnitOfMeasureId = unitOfMeasureId;
            DefaultUnitName = defaultUnitName;
            DefaultUnitOfMeasureId = defaultUnitOfMeasureId;
        }

        /// <summary>
        /// Private setters mean that values can be assigned only inside this class. Outside code
        /// cannot change them after construction.
        /// </summary>
        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public string Strength { get; private set; }
        public string StrengthUnits { get; private set; }
        /// <summary>
        /// The only input to IsUserDefined: null, 0 or a negative number marks the drug as
        /// user-defined.
        /// </summary>
        public int? GcnSeqNo { get; private set; }
        public int? Hicl { get; private set; }
        /// <summary>
        /// Rmid and MedId are plain ints and are always required, whereas the other numeric codes
        /// are nullable.
        /// </summary>
        public int Rmid { get; private set; }
        public string FederalDeaClassCode { get; private set; }
        public int? MnId { get; private set; }
        public int MedId { get; private set; }
        public int? ClassId { get; private set; }
        public string Route { get; private set; }
        public bool IsMaintenanceDrug { get; private set; }
        public bool IsHighRiskDrug { get; private set; }
        public string RxNormCode { get; private set; }
        public string RxNormQualifier { get; private set; }
        public string Ndc { get; private set; }
        public string CopayLongTerm { get; private set; }
        public string DrugTypeDescription { get; private set; }
        /// <summary>
        /// The public setter lets any holder of the instance change the status. Every reference to
        /// the same instance sees the new value.
        /// </summary>
        public string FormularyStatusName { get; set; }
        public string Class { get; private set; }
        public string CopayMail { get; private set; }
        public string CopayRetail { get; private set; }
        public string CopaySpecialty { get; private set; }
        public bool IsFormularyAlternative { get; private set; }
        public bool IsFormularyClassAlternative { get; private set; }
        public bool IsPayerExpansion { get; private set; }
        public Guid? UnitId { get; private set; }
        public string UnitName { get; private set; }
        public Guid? UnitOfMeasureId { get; private set; }
        public string DefaultUnitName { get; private set; }
        public Guid? DefaultUnitOfMeasureId { get; private set; }
        /// <summary>
        /// Set in the base constructor, so every overload fills it, unlike the grouped fields that
        /// follow.
        /// </summary>
        public bool RequiresConsent { get; private set; }
        public string MedicationClassName { get; private set; }
        /// <summary>
        /// Guid.Empty unless the stored-sig overload was used.
        /// </summary>
        public Guid QuantityUoM { get; private set; }
        public string QuantityUoMTerminology { get; private set; }
        public Guid QuantityUoMPair { get; private set; }
        /// <summary>
        /// A drug counts as user-defined when it has no GCN sequence number or one at or below
        /// zero; e.g. null or 0 gives true and 12345 gives false.
        /// </summary>
        public bool IsUserDefined => GcnSeqNo.HasValue ? GcnSeqNo.Value <= 0 : true;
    }
}
