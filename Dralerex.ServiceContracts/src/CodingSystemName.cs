/*
 * Lists the code systems that contract values can carry, and uses attributes to link members to
 * outside metadata. Oid gives a member three strings, and ExtVocabularyType and
 * ExternalIdentifierType map it onto enums nested under CodeMapName. A member without one of these
 * attributes has nothing for that attribute to return, so lookups that read attributes find no
 * mapping for it. Values are explicit and run without gaps from 0 to 46, so when members are added
 * the existing numbers should stay the same.
 */
using Dralerex.ServiceContracts.Attributes;
using Dralerex.ServiceContracts.CodeMaps.Attributes;

namespace Dralerex.ServiceContracts
{
    public enum CodingSystemName
    {
        /// <summary>
        /// Zero is the default and has no attributes, so an unset value maps to no code system.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Every Oid use follows the same pattern: a short abbreviation, a display name and a
        /// dotted object identifier, in that order.
        /// </summary>
        [Oid("LN", "LOINC", "2.16.840.1.113883.6.1")]
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.LOINC)]
        LOINC = 1,

        /// <summary>
        /// HCPCS has a vocabulary mapping but no Oid, unlike CPT next to it.
        /// </summary>
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.HCPCS)]
        HCPCS = 2,

        [Oid("C4", "CPT-4", "2.16.840.1.113883.6.12")]
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.CPT)]
        CPT = 3,

        /// <summary>
        /// These members carry no attributes, so they have no OID and no code-map entry.
        /// </summary>
        CDCPHINVS = 4,
        CDCREC = 5,

        CDT = 6,

        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.CVX)]
        CVX = 7,

        [Oid("I10", "ICD-10", "2.16.840.1.113883.6.3")]
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.ICD10)]
        ICD10 = 8,

        /// <summary>
        /// I10C and I9C sit beside ICD10 and ICD9 but carry none of their attributes.
        /// </summary>
        I10C = 9,

        [Oid("I9", "ICD9", "2.16.840.1.113883.6.42")]
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.ICD9)]
        ICD9 = 10,

        I9C = 11,

        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.MVX)]
        MVX = 12,

        NDC = 13,

        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.RXNORM)]
        RXNORM = 14,

        /// <summary>
        /// AdministrativeSex has an Oid but no vocabulary mapping, and UNII below is the same.
        /// </summary>
        [Oid("SEX", "AdministrativeSex", "2.16.840.1.113883.18.2")]
        AdministrativeSex = 15,

        SNM = 16,

        [Oid("SCT", "SNOMED-CT", "2.16.840.1.113883.6.96")]
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.SNOMED)]
        SNOMED = 17,

        SOP = 18,

        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.UCUM)]
        UCUM = 19,

        [Oid("UI", "UNII", "2.16.840.1.113883.4.9")]
        UNII = 20,

        [Oid("NDFRT", "NDF-RT", "2.16.840.1.113883.3.26.1.5")]
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.NDFRT)]
        NDFRT = 21,

        Iso6391 = 22,
        Iso6392 = 23,
        HL70005 = 24,
        HL70002 = 25,
        HL70066 = 26,
        HL70189 = 27,

        /// <summary>
        /// The Dralerex identifier members, HL70362 and cdcgs1vis carry no attributes, as do the
        /// ISO and HL7 table members above them.
        /// </summary>
        DralerexSynonymId = 28,
        DralerexConceptId = 29,
        DralerexEthnicGroupId = 30,
        DralerexRaceId = 31,
        DralerexLanguageId = 32,
        DralerexAlternateDescriptionId = 33,
        HL70362 = 34,
        cdcgs1vis = 35,
        
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.NCPDP)]
        NCPDP = 36,

        /// <summary>
        /// Every Fdb member carries an ExternalIdentifierType. FdbGenericDispensableDrug, FdbSig,
        /// FdbHierarchicalIngredient and FdbPackagedDrug lack an ExtVocabularyType, so the two
        /// attributes do not cover the same set of members.
        /// </summary>
        [ExternalIdentifierType(CodeMaps.CodeMapName.ExternalIdentifierType.FDB_DispensableDrug)]
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.FDB)]
        FdbDispensableDrug = 37,

        [ExternalIdentifierType(CodeMaps.CodeMapName.ExternalIdentifierType.FDB_Generic_Dispensable)]
        FdbGenericDispensableDrug = 38,

        [ExternalIdentifierType(CodeMaps.CodeMapName.ExternalIdentifierType.FDB_Ingredient)]
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.FDB_Ingredient)]
        FdbIngredient = 39,

        [ExternalIdentifierType(CodeMaps.CodeMapName.ExternalIdentifierType.FDB_Name_ID)]
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.FDB_Name_ID)]
        FdbNameDrug = 40,

        [ExternalIdentifierType(CodeMaps.CodeMapName.ExternalIdentifierType.FDB_Allergen_Group)]
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.FDB_Allergen_Group)]
        FdbAllergenGroup = 41,

        [ExternalIdentifierType(CodeMaps.CodeMapName.ExternalIdentifierType.FDB_Class_ID)]
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.FDB_Class_ID)]
        FdbClass = 42,

        [ExternalIdentifierType(CodeMaps.CodeMapName.ExternalIdentifierType.FDB_RoutedDrug_ID)]
        [ExtVocabularyType(CodeMaps.CodeMapName.ExtVocabularyType.FDB_RoutedDrug_ID)]
        FdbRoutedDrug = 43,

        [ExternalIdentifierType(CodeMaps.CodeMapName.ExternalIdentifierType.FDB_SIG)]
        FdbSig = 44,

        [ExternalIdentifierType(CodeMaps.CodeMapName.ExternalIdentifierType.FDB_Hierarchical_Ingredient)]
        FdbHierarchicalIngredient = 45,

        [ExternalIdentifierType(CodeMaps.CodeMapName.ExternalIdentifierType.FDB_Packaged_Drug)]
        FdbPackagedDrug = 46
    }
}
