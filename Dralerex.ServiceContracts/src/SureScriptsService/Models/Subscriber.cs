/*
 * Models one subscriber's loop of X12-style segments, plus the transaction set header and trailer
 * around it. Each class stands for one segment named by [Segment]. Each mapped property gets its
 * element number and its maximum and minimum length from [Location], and [Default] supplies a
 * value where one is given. Subscriber holds its child segments as plain properties and lists
 * without [Location]. The Description properties turn a stored code into text by calling
 * SurescriptCodeMapLoader with a tag that picks the code table, and they discard any assigned
 * value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Dralerex.ServiceContracts.SureScriptsService.Attributes;
namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    /// <summary>
    /// The HL segment. Elements 2 to 5 carry the sequence number, parent id, level code and child
    /// flag; the properties without [Location] hold the segments nested under this level.
    /// </summary>
    [Segment("HL")]
    public class Subscriber
    {
        /**Location(Ele No, max length, min length)*/
        [Location(2, 12, 0), Default(3)]
        public int SequenceNumber { get; set; }
        [Location(3, 12, 0), Default("2")]
        public string ParentID { get; set; }
        [Location(4, 2, 0), Default("22")]
        public string LevelCode { get; set; }
        [Location(5, 1, 0)]
        public Boolean HasChildren { get; set; }
        public SubscriberTrace SubscriberTrace { get; set; }
        public SubscriberName SubscriberName { get; set; }

        public INS InsuranceRelationship { get; set; }

        public List<SubscriberAdditional> SubscriberAdditional { get; set; }

        public Address SubscriberAddress { get; set; }
        public CityStateZip SubscriberCityStateZip { get; set; }
        public SubscriberDemographic SubscriberDemographic { get; set; }
        /// <summary>
        /// Typed with the DTP class Date, not with the separate SubscriberDate class below; the two
        /// default to different qualifiers.
        /// </summary>
        public IList<Date> SubscriberDate { get; set; }
        public IList<EligibilityBenefit> SubscriberBenefits { get; set; }
        public IList<AAA> SubscriberValidation { get; set; }
        public IList<Message> MSG { get; set; }
    }

    [Segment("REF")]
    public class SubscriberAdditional
    {

        [Location(2, 3, 0), Default("SY")]
        public string Qualifier { get; set; }
        /// <summary>
        /// Identification and Description require at least one character, while Qualifier has a
        /// minimum of zero.
        /// </summary>
        [Location(3, 30, 1)]
        public string Identification { get; set; }
        [Location(4, 80, 1)]
        public string Description { get; set; }

        /// <summary>
        /// Looked up under the REF tag on every read. The empty setter drops whatever is assigned,
        /// so the text always follows the current Qualifier.
        /// </summary>
        public string QualifierDescription
        {
            get
            {
                return SurescriptCodeMapLoader.Description(Qualifier, Enumerations.SurescriptTag.REF);
            }
            set
            {

            }
        }
    }

    [Segment("DTP")]
    public class Date
    {
        [Location(2, 3, 0), Default("307")]
        public string DateQualifier { get; set; }
        [Location(3, 2, 0), Default("D8")]
        public string DateFormat { get; set; }
        [Location(4, 35, 0)]
        public string Appointment { get; set; }

        public string DateQualifierDescription
        {
            get
            {
                // Same pattern as the REF description: every read looks up DateQualifier under the
                // DTP tag, and assignments are ignored.
                return SurescriptCodeMapLoader.Description(DateQualifier, Enumerations.SurescriptTag.DTP);
            }
            set
            {

            }
        }
    }
    [Segment("NM1")]
    public class SubscriberBenefitRelatedEntityName
    {
        /// <summary>
        /// Same element layout as SubscriberName, but with shorter name limits (last name 35, first
        /// name 25). It also defaults the identification qualifier, which SubscriberName leaves
        /// without a default.
        /// </summary>
        [Location(2, 2, 0), Default("1P")]
        public string EntityIdentifierCode { get; set; }
        [Location(3, 1, 0), Default(1)]
        public string EntityTypeCode { get; set; }
        [Location(4, 35, 0)]
        public string LastName { get; set; }
        [Location(5, 25, 0)]
        public string FirstName { get; set; }
        [Location(6, 25, 0)]
        public string MiddleName { get; set; }
        [Location(7, 1, 0), Default("")]
        public string NM106 { get; set; }
        [Location(8, 10, 0)]
        public string Suffix { get; set; }
        [Location(9, 2, 0), Default("SV")]
        public string IdentificationCodeQualifier { get; set; }
        /// <summary>
        /// The identification code must be between 2 and 80 characters.
        /// </summary>
        [Location(10, 80, 2)]
        public string IdentificationCode { get; set; }
        public string EntityIdentifierCodeDescription
        {
            get
            {
                // When no code is set, the lookup is skipped and the description is null. The two
                // descriptions below follow the same rule with their own tags.
                if (EntityIdentifierCode != null)
                    return SurescriptCodeMapLoader.Description(EntityIdentifierCode, Enumerations.SurescriptTag.NM1EntityIdentifier);
                else
                    return null;
            }
            set
            {
            }
        }

        public string EntityTypeDescription
        {
            get
            {
                if (EntityTypeCode != null)
                    return SurescriptCodeMapLoader.Description(EntityTypeCode, Enumerations.SurescriptTag.NM1EntityTypeQualifier);
                else
                    return null;
            }
            set
            {
            }
        }

        public string IdentificationCodeQualifierDescription
        {
            get
            {
                if (IdentificationCodeQualifier != null)
                    return SurescriptCodeMapLoader.Description(IdentificationCodeQualifier, Enumerations.SurescriptTag.NM1EntityIdentificationCodeQualifier);
                else
                    return null;
            }
            set
            {
            }
        }
    }


    [Segment("EQ")]
    public class SubscriberBenefitRequest 
    {
        /// <summary>
        /// The EQ segment maps only this single element.
        /// </summary>
        [Location(2, 2, 0), Default("88")]
        public string EntityIdentifierCode { get; set; }
    }

    [Segment("DTP")]
    public class SubscriberDate
    {
        /// <summary>
        /// Also a DTP segment, like Date, but defaulting to a different qualifier with a
        /// three-character format limit.
        /// </summary>
        [Location(2, 3, 0), Default("291")]
        public string DateTimeQualifier { get; set; }
        [Location(3, 3, 0), Default("D8")]
        public string DateTimeFormatQualifier { get; set; }
        [Location(4, 35, 0)]
        public string DateTimePeriod { get; set; }
    }
    [Segment("DMG")]
    public class SubscriberDemographic
    {
        [Location(2, 2, 0), Default("D8")]
        public string DateFormat { get; set; }
        /// <summary>
        /// XmlIgnore keeps DateOfBirth out of XmlSerializer output, even though [Location] still
        /// places it as element 3 of DMG.
        /// </summary>
        [XmlIgnore]
        [Location(3, 35, 0)] 
        public string DateOfBirth { get; set; }
        [Location(4, 1, 0)]
        public string Gender { get; set; }
    }

    [Segment("NM1")]
    public class SubscriberName
    {
        /// <summary>
        /// The NM1 name for the subscriber. It differs from the related-entity NM1 in its entity
        /// default, its longer name limits and its lack of a qualifier default.
        /// </summary>
        [Location(2, 2, 0), Default("IL")]
        public string EntityIdentifierCode { get; set; }
        [Location(3, 1, 0), Default(1)]
        public string EntityTypeCode { get; set; }
        [Location(4, 60, 0)]
        public string LastName { get; set; }
        [Location(5, 35, 0)]
        public string FirstName { get; set; }
        [Location(6, 25, 0)]
        public string MiddleName { get; set; }
        [Location(7, 1, 0), Default("")]
        public string NM106 { get; set; }
        [Location(8, 10, 0)]
        public string Suffix { get; set; }
        [Location(9, 2, 0)]
        public string IdentificationCodeQualifier { get; set; }
        [Location(10, 80, 2)]
        public string IdentificationCode { get; set; }

        /// <summary>
        /// Description lookups mirror those of SubscriberBenefitRelatedEntityName: a null code
        /// gives null, and setters are ignored.
        /// </summary>
        public string EntityIdentifierCodeDescription
        {
            get
            {
                if (EntityIdentifierCode != null)
                    return SurescriptCodeMapLoader.Description(EntityIdentifierCode, Enumerations.SurescriptTag.NM1EntityIdentifier);
                else
                    return null;
            }
            set
            {
            }
        }

        public string EntityTypeDescription
        {
            get
            {
                if (EntityTypeCode != null)
                    return SurescriptCodeMapLoader.Description(EntityTypeCode, Enumerations.SurescriptTag.NM1EntityTypeQualifier);
                else
                    return null;
            }
            set
            {
            }
        }

        public string IdentificationCodeQualifierDescription
        {
            get
            {
                if (IdentificationCodeQualifier != null)
                    return SurescriptCodeMapLoader.Description(IdentificationCodeQualifier, Enumerations.SurescriptTag.NM1EntityIdentificationCodeQualifier);
                else
                    return null;
            }
            set
            {
            }
        }
    }

    /// <summary>
    /// No element has a default, so each stays null until assigned.
    /// </summary>
    [Segment("INS")]
    public class INS
    {
        [Location(2, 1, 0)]
        public string ResponseCode { get; set; }
        [Location(3, 2, 0)]
        public string RelationshipCode { get; set; }
        [Location(4, 3, 0)]
        public string MaintenaceTypeCode { get; set; }
        [Location(5, 3, 0)]
        public string MaintenaceReasonCode { get; set; }
        [Location(6, 1, 0)]
        public string StudentStatusCode { get; set; }
    }

    [Segment("TRN")]
    public class SubscriberTrace
    {
        /// <summary>
        /// The trace segment; only Type and OriginatingCompany have defaults, so PatientID and
        /// InsuranceID must be supplied.
        /// </summary>
        [Location(2, 2, 0), Default("1")]
        public string Type { get; set; }
        [Location(3, 30, 0)]
        public string PatientID { get; set; }
        [Location(4, 10, 0), Default("9000000000")]
        public string OriginatingCompany { get; set; }
        [Location(5, 30, 0)]
        public string InsuranceID { get; set; }
    }

    [Segment("ST")]
    public class TransactionSetHeader
    {
        [Location(2, 3, 0), Default("270")]
        public string SetIdentifierCode { get; set; }

        /// <summary>
        /// Initialized so the getter has a string to pad before any assignment. Assigning null
        /// makes the getter throw.
        /// </summary>
        private string m_setControlNumber = "";
        [Location(3, 9, 0)]
        public string SetControlNumber
        {
            get
            {
                // Pads on the left with zeros to nine characters, so "42" reads back as
                // "000000042". Values already longer than nine are returned whole, not cut to the
                // nine-character maximum.
                return m_setControlNumber.PadLeft(9, '0');
            }
            set { m_setControlNumber = value; }
        }

        [Location(4, 35, 0), Default("005010X279A1")]
        public string ImplementationConventionReference { get; set; }
    }

    /// <summary>
    /// Trailer paired with TransactionSetHeader. Its IncludedSegments default is fixed, so the
    /// count must be set whenever the number of segments differs.
    /// </summary>
    [Segment("SE")]
    public class TransactionSetTrailer
    {
        /// <summary>
        /// IncludedSegments is element 2 and SetControlNumber is element 3, so no element is left
        /// out of this segment.
        /// </summary>
        [Location(2, 3, 0), Default(19)]
        public int IncludedSegments { get; set; }

        private string m_setControlNumber = "";
        [Location(3, 9, 0), Default("")]
        public string SetControlNumber
        {
            get
            {
                // Uses the same nine-character zero padding as the header, so both read back
                // identically when given the same value.
                return m_setControlNumber.PadLeft(9, '0');
            }
            set { m_setControlNumber = value; }
        }
    }

}
