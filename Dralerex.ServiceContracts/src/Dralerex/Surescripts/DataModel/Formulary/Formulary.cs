/*
 * Data contracts for a formulary lookup: a FormularyRequest carries formulary, coverage, copay and
 * eligibility IDs with a list of Dispensable items, and a FormularyResponse returns status codes,
 * a RelativeCostLimit and Dispensables carrying Copay and Coverage lists. Dispensable nests
 * through Alternatives, so alternatives can hang under each item. Only Dispensable has logic, and
 * that is constructors setting IDs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.Surescripts.DataModel.Formulary
{
    /// <summary>
    /// Without a DataContract attribute, DataContractSerializer treats Copay as a plain type and
    /// serializes every public read/write property, whatever the DataMember marks.
    /// </summary>
    public class Copay
    {
        [DataMember]
        public string CopayDetailType { get; set; }
        [DataMember]
        public string ProductType { get; set; }
        [DataMember]
        public string PharmacyType { get; set; }
        /// <summary>
        /// Out-of-pocket bounds, amounts, rates and min/max copays are all strings, so parsing and
        /// validation fall to whoever reads them.
        /// </summary>
        [DataMember]
        public string OutOfPocketStart { get; set; }
        [DataMember]
        public string OutOfPocketEnd { get; set; }
        [DataMember]
        public string FDBID { get; set; }
        [DataMember]
        public string RepresentativeNDC { get; set; }
        [DataMember]
        public string FlatCopayAmount { get; set; }
        [DataMember]
        public string PercentCopayRate { get; set; }
        [DataMember]
        public string FirstCopayTerm { get; set; }
        [DataMember]
        public string MinimumCopay { get; set; }
        [DataMember]
        public string MaximumCopay { get; set; }
        [DataMember]
        public int? DaysPerCopay { get; set; }
        [DataMember]
        public string CopayTier { get; set; }
        [DataMember]
        public string MaxCopayTier { get; set; }
        [DataMember]
        public int? FormularyStatus { get; set; }
        /// <summary>
        /// Non-nullable here, so an unset value serializes as 0, whereas Coverage.FDBDispensableID
        /// can be null.
        /// </summary>
        [DataMember]
        public int FDBDispensableID { get; set; }
        [DataMember]
        public string ParticipantID { get; set; }
        [DataMember]
        public string CopayID { get; set; }
    }
    public class Coverage
    {
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public string Type { get; set; }
        [DataMember]
        public int? FDBDispensableID { get; set; }

    }
    [DataContract(Namespace = "")]
    public class Dispensable
    {
        /// <summary>
        /// Leaves every member at its default: nullable fields and the three lists are null,
        /// hasPayerAlternatives and hasTherapeuticAlternatives are false.
        /// </summary>
        public Dispensable()
        {

        }
        public Dispensable(int id)
        {
            this.ID = id;
        }

        /// <summary>
        /// Stores the bool into the nullable IsSingleIngredient, so an object built this way always
        /// has it non-null.
        /// </summary>
        public Dispensable(int id, bool isSingleIngredient)
        {
            this.ID = id;
            this.IsSingleIngredient  =isSingleIngredient ;
        }
        /// <summary>
        /// Either nullable argument may be null; e.g. new Dispensable(5, null, 2) gives ID 5, no
        /// SourceDispensableID and FormularyPreferenceLevel 2.
        /// </summary>
        public Dispensable(int id, int? sourceDispensableID, int? formularyPreferenceLevel)
        {
            this.ID = id;
            this.SourceDispensableID = sourceDispensableID;
            this.FormularyPreferenceLevel = formularyPreferenceLevel;
        }
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int? SourceDispensableID { get; set; }
        [DataMember]
        public string RepresentativeNDC { get; set; }
        [DataMember]
        public string FormularyRank { get; set; }
        /// <summary>
        /// Lacks DataMember while the class has DataContract, so RelativeCost is dropped when
        /// serialized and arrives unset after deserialization.
        /// </summary>
        public string RelativeCost { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool? IsSingleIngredient { get; set; }
        [DataMember]
        public bool? IsPreferred { get; set; }
        [DataMember]
        public bool hasPayerAlternatives { get; set; }
        [DataMember]
        public bool hasTherapeuticAlternatives { get; set; }
        [DataMember]
        public bool? hasAlternativeID { get; set; }
        [DataMember]
        public string EligibilityID { get; set; }
        [DataMember]
        public int? FormularyPreferenceLevel { get; set; }
        [DataMember]
        public List<Copay> Copays { get; set; }
        [DataMember]
        public List<Coverage> Coverages { get; set; }
        /// <summary>
        /// Same type as the parent, so alternatives carry their own Copays, Coverages and
        /// Alternatives; readers must handle null lists at each level.
        /// </summary>
        [DataMember]
        public List<Dispensable> Alternatives { get; set; }
    }

    /// <summary>
    /// Has no DataContract, so DataContractSerializer serializes all its public properties, not
    /// only the two marked ones.
    /// </summary>
    public class FormularyRequest
    {
        public string FormularyID { get; set; }

        public string CoverageID { get; set; }

        public string CopayID { get; set; }

        public string AlternativeID { get; set; }
        [DataMember]
        public bool? GetAlternatives { get; set; }
        [DataMember]
        public bool? OnlyPreferred { get; set; }

        public string ParticipantID { get; set; }

        public string EligibilityID { get; set; }

        public List<Dispensable> Dispensables { get; set; }
    }

    [DataContract(Namespace = "")]
    public class FormularyResponse
    {
        [DataMember]
        public long FormularyStatus { get; set; }
        [DataMember]
        public int? UnlistedPrescriptionBrandStatus { get; set; }
        [DataMember]
        public int? UnlistedPrescriptionGenericStatus { get; set; }
        [DataMember]
        public int? UnlistedOTCBrandStatus { get; set; }
        [DataMember]
        public int? UnlistedOTCGenericStatus { get; set; }
        [DataMember]
        public int? UnlistedSuppliesStatus { get; set; }
        /// <summary>
        /// An int, while Dispensable.RelativeCost is a string, so comparing them requires parsing.
        /// </summary>
        [DataMember]
        public int RelativeCostLimit { get; set; }
        [DataMember]
        public string EligibilityID { get; set; }
        [DataMember]
        public int TotalDispensables { get; set; }
        [DataMember]
        public List<Dispensable> Dispensables { get; set; }
        [DataMember]
        public List<Copay> SummaryCopays { get; set; }
    }

    /// <summary>
    /// Non-nullable counterparts of FormularyResponse's unlisted-status fields; unset ones read as
    /// 0 rather than null.
    /// </summary>
    public class FormularyStatus
    {
        public long FormularyStatusID { get; set; }
        public int RelativeCostLimit { get; set; }
        public int UnlistedOTCBrandStatus { get; set; }
        public int UnlistedOTCGenericStatus { get; set; }
        public int UnlistedPrescriptionBrandStatus { get; set; }
        public int UnlistedPrescriptionGenericStatus { get; set; }
        public int UnlistedSuppliesStatus { get; set; }
        public string ParticipantID { get; set; }
        public string FormularyID { get; set; }
    }
}
