#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst
{
    using System;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The XmlRoot name keeps the root element as DrFirstMessage for every closed type such as
    /// DrFirstMessage&lt;AuthenticationType&gt;; without it XmlSerializer would derive a root name
    /// that includes the generic argument.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="DrFirstMessage")]
    public class DrFirstMessage<T> where T: DrFirstMessageBody
{
        
        /// <summary>
        /// Status is a public field rather than a property, but XmlSerializer writes it the same
        /// way, as a Status element holding Result, Code and Description.
        /// </summary>
        public StatusType Status;
        
        /// <summary>
        /// Non-nullable, so an unset value is written as DateTime.MinValue, and a missing element
        /// also reads back as DateTime.MinValue.
        /// </summary>
        public System.DateTime SentDate
        {
            get;
            set;
        }
        
        public string Server
        {
            get;
            set;
        }
        
        public string ResponseId
        {
            get;
            set;
        }
        
        /// <summary>
        /// Typed as T, so a serializer built for one closed type reads and writes only that payload
        /// shape under a Body element; each body class needs its own closed
        /// DrFirstMessage&lt;T&gt;.
        /// </summary>
        public T Body
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Empty base that carries no members and serves only as the constraint on T; its subclasses
    /// here are AuthenticationType, AuthenticationResponseType, PatientInvitationType and
    /// InvitationsLocatorType.
    /// </summary>
    public class DrFirstMessageBody
{
    }
    
    /// <summary>
    /// Request body with sign-in and invitation fields, all plain strings; BirthDate is passed
    /// through as text, with no date parsing or format check.
    /// </summary>
    public class AuthenticationType : DrFirstMessageBody
{
        
        public string BirthDate
        {
            get;
            set;
        }
        
        public string Email
        {
            get;
            set;
        }

        public string InviteCode
        {
            get;
            set;
        }
        
        public string Name
        {
            get;
            set;
        }
        
        public string Password
        {
            get;
            set;
        }
        
        public string Username
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Result block of the envelope; its three values are free strings, and no enumeration limits
    /// which codes are allowed.
    /// </summary>
    public class StatusType
{
        
        public string Result
        {
            get;
            set;
        }
        
        public string Code
        {
            get;
            set;
        }
        
        public string Description
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Response body for authentication; the nested SiteDescriptor and User objects carry the site
    /// and account details, and the token and cookie are kept as strings.
    /// </summary>
    public class AuthenticationResponseType : DrFirstMessageBody
{
        
        public string SecurityToken
        {
            get;
            set;
        }
        
        public string SecurityCookie
        {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable, so it stays null when the element is absent on input, and a null value is
        /// written with xsi:nil instead of a default date.
        /// </summary>
        public Nullable<System.DateTime> SecureCookieExpirationDate
        {
            get;
            set;
        }
        
        public string SiteAccessLevel
        {
            get;
            set;
        }
        
        public SiteDescriptorType SiteDescriptor
        {
            get;
            set;
        }
        
        public string TimeZoneId
        {
            get;
            set;
        }
        
        /// <summary>
        /// A string array is written as a Permissions element with one string child per entry; a
        /// null array omits the element, while an empty array writes it with no children.
        /// </summary>
        public string[] Permissions
        {
            get;
            set;
        }
        
        public UserType User
        {
            get;
            set;
        }
        
        /// <summary>
        /// Has the same array shape as Permissions, with the wrapper element named Feature.
        /// </summary>
        public string[] Feature
        {
            get;
            set;
        }
    }
    
    public class UserType
{
        
        public string Account
        {
            get;
            set;
        }
        
        public string FirstName
        {
            get;
            set;
        }
        
        public string LastName
        {
            get;
            set;
        }
        
        public string Email
        {
            get;
            set;
        }
        
        public string Domain
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Site details inside the authentication response; ClaimedPatient reuses PatientType, so any
    /// change to PatientType also changes this shape and PatientMedicationsType.Patient.
    /// </summary>
    public class SiteDescriptorType
{
        
        public string InviteCode
        {
            get;
            set;
        }
        
        public string InviteType
        {
            get;
            set;
        }
        
        public string RecordLocator
        {
            get;
            set;
        }
        
        /// <summary>
        /// These are value types: an absent element reads as 0 or false, so a real zero count
        /// cannot be told apart from a missing one.
        /// </summary>
        public int UnclaimedPatientCount
        {
            get;
            set;
        }
        
        public bool Protected
        {
            get;
            set;
        }
        
        /// <summary>
        /// Without an attribute, the array items are written as PatientType child elements inside
        /// ClaimedPatient.
        /// </summary>
        public PatientType[] ClaimedPatient
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Patient record used by the site descriptor and by prescription invitations. DateOfBirth
    /// stays an unparsed string. The two flags are nullable, so "not sent" remains distinct from
    /// false.
    /// </summary>
    public class PatientType
{
        
        public string PatientId
        {
            get;
            set;
        }
        
        public string ExternalId
        {
            get;
            set;
        }
        
        public string SourceId
        {
            get;
            set;
        }
        
        public string FirstName
        {
            get;
            set;
        }
        
        public string LastName
        {
            get;
            set;
        }
        
        public string MobilePhone
        {
            get;
            set;
        }
        
        public Nullable<bool> SMSOptedOut
        {
            get;
            set;
        }
        
        public string DateOfBirth
        {
            get;
            set;
        }
        
        public string Gender
        {
            get;
            set;
        }
        
        /// <summary>
        /// AddressType is shared with OrganizationType, DoctorType and PharmacyType, so a change to
        /// it affects all four records.
        /// </summary>
        public AddressType Address
        {
            get;
            set;
        }
        
        /// <summary>
        /// Holds an array of coupons here, whereas PrescriptionType holds a single CouponType.
        /// </summary>
        public CouponType[] Coupon
        {
            get;
            set;
        }
        
        public Nullable<bool> RefillRemindersEnabled
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Latitude and Longitude are nullable doubles and stay null when not supplied; the text fields
    /// are not validated.
    /// </summary>
    public class AddressType
{
        
        public string Address1
        {
            get;
            set;
        }
        
        public string Address2
        {
            get;
            set;
        }
        
        public string City
        {
            get;
            set;
        }
        
        public string State
        {
            get;
            set;
        }
        
        public string ZipCode
        {
            get;
            set;
        }
        
        public Nullable<double> Latitude
        {
            get;
            set;
        }
        
        public Nullable<double> Longitude
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Coupon data, used as a list on PatientType and as a single value on PrescriptionType;
    /// CreatedDate and PatientCost are nullable, and every other member is a plain string.
    /// </summary>
    public class CouponType
{
        
        public string ContentType
        {
            get;
            set;
        }
        
        public string ContentURL
        {
            get;
            set;
        }
        
        public string CouponId
        {
            get;
            set;
        }
        
        public Nullable<System.DateTime> CreatedDate
        {
            get;
            set;
        }
        
        public string CustomerHelpPhone
        {
            get;
            set;
        }
        
        public string Description
        {
            get;
            set;
        }
        
        public string Group
        {
            get;
            set;
        }
        
        public string Instructions
        {
            get;
            set;
        }
        
        public string Kind
        {
            get;
            set;
        }
        
        public string MemberId
        {
            get;
            set;
        }

        public Nullable<double> PatientCost
        {
            get;
            set;
        }
        
        public string PharmacistHelpPhone
        {
            get;
            set;
        }
        
        public string RxBin
        {
            get;
            set;
        }
        
        public string RxPcn
        {
            get;
            set;
        }
        
        public string Source
        {
            get;
            set;
        }
        
        public string Status
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Invitation body holding a list of PatientMedicationsType entries; each entry bundles a
    /// patient with organizations, insurance, prescriptions and ActivlanleRiation records.
    /// </summary>
    public class PatientInvitationType : DrFirstMessageBody
{
        
        public PatientMedicationsType[] PrescriptionInfo
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Body that holds only an array of InvitationLocatorType entries.
    /// </summary>
    public class InvitationsLocatorType : DrFirstMessageBody
{
        
        public InvitationLocatorType[] InvitationLocator
        {
            get;
            set;
        }
    }
    
    public class PatientMedicationsType
{
        
        public string ReferenceId
        {
            get;
            set;
        }
        
        public OrganizationType[] Organization
        {
            get;
            set;
        }
        
        public PatientType Patient
        {
            get;
            set;
        }
        
        /// <summary>
        /// Plain bool, so an absent element reads as false.
        /// </summary>
        public bool PatientConsentObtained
        {
            get;
            set;
        }
        
        public InsuranceType Insurance
        {
            get;
            set;
        }
        
        public PrescriptionType[] Prescription
        {
            get;
            set;
        }
        
        /// <summary>
        /// Each ActivlanleRiationType entry also carries every inherited MedicationType field.
        /// </summary>
        public ActivlanleRiationType[] ActivlanleRiation
        {
            get;
            set;
        }
        
        public string InvitationType
        {
            get;
            set;
        }
    }
    
    public class OrganizationType
{
        
        public string OrganizationId
        {
            get;
            set;
        }
        
        public string Type
        {
            get;
            set;
        }
        
        public string Name
        {
            get;
            set;
        }
        
        public string NPI
        {
            get;
            set;
        }
        
        public AddressType Address
        {
            get;
            set;
        }
        
        public string MainPhone
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// StartDate and StopDate are nullable and stay null when absent; MemberId, Group, RxBin and
    /// RxPcn are stored separately from the same-named CouponType fields.
    /// </summary>
    public class InsuranceType
{
        
        public string PlanId
        {
            get;
            set;
        }
        
        public string PlanName
        {
            get;
            set;
        }
        
        public string Provider
        {
            get;
            set;
        }
        
        public Nullable<System.DateTime> StartDate
        {
            get;
            set;
        }
        
        public Nullable<System.DateTime> StopDate
        {
            get;
            set;
        }
        
        public string MemberId
        {
            get;
            set;
        }
        
        public string Group
        {
            get;
            set;
        }
        
        public string RxBin
        {
            get;
            set;
        }
        
        public string RxPcn
        {
            get;
            set;
        }
        
        public string ReferenceId
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// WrittenDate (DateTime) and Quantity (double) are value types: they are always written and
    /// read as MinValue or 0 when absent. DaysSupply, Refills, Availability, CashCost and
    /// AllowSubstitution are nullable and stay null instead.
    /// </summary>
    public class PrescriptionType
{
        
        public string PrescriptionId
        {
            get;
            set;
        }
        
        public string ExternalId
        {
            get;
            set;
        }
        
        public string PrescriberOrderNumber
        {
            get;
            set;
        }
        
        public string SourceId
        {
            get;
            set;
        }
        
        public string Status
        {
            get;
            set;
        }
        
        public System.DateTime WrittenDate
        {
            get;
            set;
        }
        
        public DoctorType Doctor
        {
            get;
            set;
        }
        
        public PharmacyType Pharmacy
        {
            get;
            set;
        }
        
        public MedicationType Medication
        {
            get;
            set;
        }
        
        public double Quantity
        {
            get;
            set;
        }
        
        public string QuantityUnit
        {
            get;
            set;
        }
        
        public Nullable<int> DaysSupply
        {
            get;
            set;
        }
        
        public Nullable<int> Refills
        {
            get;
            set;
        }
        
        public string Notes
        {
            get;
            set;
        }
        
        public string Directions
        {
            get;
            set;
        }
        
        public string DeliveryType
        {
            get;
            set;
        }
        
        public Nullable<System.DateTime> Availability
        {
            get;
            set;
        }
        
        public CouponType Coupon
        {
            get;
            set;
        }
        
        public InsuredPatientCostType InsuredCost
        {
            get;
            set;
        }
        
        public Nullable<double> CashCost
        {
            get;
            set;
        }
        
        public Nullable<bool> AllowSubstitution
        {
            get;
            set;
        }
        
        /// <summary>
        /// Serialized under the element name PrescriptionType1, since no attribute renames it.
        /// </summary>
        public string PrescriptionType1
        {
            get;
            set;
        }
        
        public string OriginalPrescriptionId
        {
            get;
            set;
        }
        
        /// <summary>
        /// Kept as a string rather than a DateTime, so no date parsing happens on read.
        /// </summary>
        public string RefillDate
        {
            get;
            set;
        }
    }
    
    public class DoctorType
{
        
        public string NPI
        {
            get;
            set;
        }
        
        public string DEA
        {
            get;
            set;
        }
        
        public string PrescriberType
        {
            get;
            set;
        }
        
        public string FirstName
        {
            get;
            set;
        }
        
        public string LastName
        {
            get;
            set;
        }
        
        public AddressType Address
        {
            get;
            set;
        }
        
        public string Specialty
        {
            get;
            set;
        }
        
        public string OfficePhone
        {
            get;
            set;
        }
        
        public string OfficeFax
        {
            get;
            set;
        }
        
        public string Email
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Pharmacy record; Hours and Flags are arrays, each written as a wrapper element with one
    /// child per entry.
    /// </summary>
    public class PharmacyType
{
        
        public string StoreName
        {
            get;
            set;
        }
        
        public string NCPDPID
        {
            get;
            set;
        }
        
        public string NPI
        {
            get;
            set;
        }
        
        public AddressType Address
        {
            get;
            set;
        }
        
        public string Phone
        {
            get;
            set;
        }
        
        public string Fax
        {
            get;
            set;
        }
        
        public HoursType[] Hours
        {
            get;
            set;
        }
        
        public string[] Flags
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Drug description fields, almost all strings; DispensedPackageQuantity is the only numeric
    /// member and is nullable. This class is also the base of ActivlanleRiationType.
    /// </summary>
    public class MedicationType
{
        
        public string DrugDescription
        {
            get;
            set;
        }
        
        public string DrugName
        {
            get;
            set;
        }
        
        public string Strength
        {
            get;
            set;
        }
        
        public string StrengthUnits
        {
            get;
            set;
        }
        
        public string StrengthDescription
        {
            get;
            set;
        }
        
        public string NDC
        {
            get;
            set;
        }
        
        public string[] Classification
        {
            get;
            set;
        }
        
        public string CSC
        {
            get;
            set;
        }
        
        public string Form
        {
            get;
            set;
        }
        
        public Nullable<double> DispensedPackageQuantity
        {
            get;
            set;
        }
        
        public string MetricQuantityUnit
        {
            get;
            set;
        }
        
        public string LegendStatus
        {
            get;
            set;
        }
        
        public string BrandSource
        {
            get;
            set;
        }

        public string Suppliers
        {
            get;
            set;
        }

    }
    
    /// <summary>
    /// Extends MedicationType, so XmlSerializer writes the inherited drug fields together with the
    /// identification, date and confirmation fields below.
    /// </summary>
    public class ActivlanleRiationType : MedicationType
{
        
        public string MedicationId
        {
            get;
            set;
        }
        
        public string ExternalId
        {
            get;
            set;
        }
        
        public string SourceId
        {
            get;
            set;
        }
        
        /// <summary>
        /// All three dates use ApproximateDateType, which pairs a DateTime with a Precision string
        /// instead of holding a bare date.
        /// </summary>
        public ApproximateDateType StartDate
        {
            get;
            set;
        }
        
        public ApproximateDateType StopDate
        {
            get;
            set;
        }
        
        public ApproximateDateType LastRefillDate
        {
            get;
            set;
        }
        
        public string ConfirmationId
        {
            get;
            set;
        }
        
        /// <summary>
        /// Confirmed and ConfirmationDate are nullable and stay null when not sent.
        /// </summary>
        public Nullable<bool> Confirmed
        {
            get;
            set;
        }
        
        public Nullable<System.DateTime> ConfirmationDate
        {
            get;
            set;
        }
        
        public string ConfirmationCode
        {
            get;
            set;
        }
        
        public string ConfirmationDescription
        {
            get;
            set;
        }
    }
    
    /// <summary>
    /// Date is a non-nullable DateTime, so a missing Date element reads as DateTime.MinValue;
    /// Precision is free text.
    /// </summary>
    public class ApproximateDateType
{
        
        public System.DateTime Date
        {
            get;
            set;
        }
        
        public string Precision
        {
            get;
            set;
        }
    }
}
