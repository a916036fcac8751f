/*
 * Plain data shapes for exchanging patients, guarantors, insurance plans, providers, claims,
 * financial transactions and notes under the FENBENIA prefix, along with sync requests and message
 * counters. Every type here holds nothing but auto-properties, so values move only by assignment
 * from the code that fills them. Patient records nest lists of the Note and Policy classes
 * declared below. Claims nest a ProcedureDto list, and pending-count results nest Error entries.
 * Nullable types mark fields that may be absent. Plain bool, int, DateTime and Guid fields read as
 * false, 0, DateTime.MinValue or Guid.Empty when never set.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Lists;

namespace AppService.Core.Models.FENBENIA
{
    public partial class FENBENIAAddress
    {
        /// <summary>
        /// All address fields are free-form strings, so Zip keeps any leading zeros as written.
        /// Nothing here checks the format of State or Zip.
        /// </summary>
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    public partial class FENBENIAAdjustmentCodeDTO
    {
        public string Code { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// IsContractualAdjustment is bool?, so an absent value (null) stays distinct from false.
        /// Readers must handle all three states.
        /// </summary>
        public bool? IsContractualAdjustment { get; set; }
        public string MessageID { get; set; }
        public string Type { get; set; }
    }

    public partial class FENBENIAClaimRebillDTO
    {
        /// <summary>
        /// AdmissionDate and DischargeDate are both nullable, and nothing here requires
        /// DischargeDate to fall after AdmissionDate.
        /// </summary>
        public DateTime? AdmissionDate { get; set; }
        /// <summary>
        /// There are twenty-four separate DX strings, DX1 to DX24. They are declared in the text
        /// sort of their names (DX1, DX10 … DX19, DX2, DX20 … DX24, DX3 … DX9), so anything that
        /// walks the properties in declaration order sees that order, not numeric order.
        /// </summary>
        public string DX1 { get; set; }
        public string DX10 { get; set; }
        public string DX11 { get; set; }
        public string DX12 { get; set; }
        public string DX13 { get; set; }
        public string DX14 { get; set; }
        public string DX15 { get; set; }
        public string DX16 { get; set; }
        public string DX17 { get; set; }
        public string DX18 { get; set; }
        public string DX19 { get; set; }
        public string DX2 { get; set; }
        public string DX20 { get; set; }
        public string DX21 { get; set; }
        public string DX22 { get; set; }
        public string DX23 { get; set; }
        public string DX24 { get; set; }
        public string DX3 { get; set; }
        public string DX4 { get; set; }
        public string DX5 { get; set; }
        public string DX6 { get; set; }
        public string DX7 { get; set; }
        public string DX8 { get; set; }
        public string DX9 { get; set; }
        public DateTime? DischargeDate { get; set; }
        public string FrequencyCode { get; set; }
        public string ICN { get; set; }
        public string MessageID { get; set; }
        public string Note { get; set; }
        public string PrimaryRemoteClientInsurancePlanID { get; set; }
        /// <summary>
        /// Procedures has no initializer, so it is null unless assigned. Check it before iterating.
        /// </summary>
        public List<ProcedureDto> Procedures { get; set; }
        public string RemoteClaimID { get; set; }
        /// <summary>
        /// RemotePatientID is typed object, while the other remote IDs are strings. It holds
        /// whatever was assigned, so readers must test or convert its runtime type.
        /// </summary>
        public object RemotePatientID { get; set; }
        /// <summary>
        /// RemoteReferringproviderID and RemoteproviderID keep their lower-case p. Renaming either
        /// changes the member name that any name-based mapping matches.
        /// </summary>
        public string RemoteReferringproviderID { get; set; }
        public string RemoteproviderID { get; set; }
        /// <summary>
        /// Resubmit and isReferralCode are plain bools, so an unset value reads as false rather
        /// than unknown.
        /// </summary>
        public bool Resubmit { get; set; }
        public string SecondaryRemoteClientInsurancePlanID { get; set; }
        public string TertiaryRemoteClientInsurancePlanID { get; set; }
        /// <summary>
        /// authCodeCarrier1 to authCodeCarrier3 sit beside the primary, secondary and tertiary plan
        /// IDs. Nothing in the class links a code to a plan, so the filling code decides the
        /// pairing.
        /// </summary>
        public string authCodeCarrier1 { get; set; }
        public string authCodeCarrier2 { get; set; }
        public string authCodeCarrier3 { get; set; }
        public bool isReferralCode { get; set; }
    }

    public partial class FENBENIAClaimUpdateDTO
    {
        public string ClaimID { get; set; }
        public string MessageID { get; set; }
        /// <summary>
        /// StatusName is object, so it can hold any assigned value. A reader expecting text must
        /// convert it.
        /// </summary>
        public object StatusName { get; set; }
    }

    public partial class FENBENIADataSyncDto
    {
        public string ElementRequest { get; set; }
        /// <summary>
        /// ElementTimeFrame is int?, so null means no time frame was given, which is distinct from
        /// 0.
        /// </summary>
        public int? ElementTimeFrame { get; set; }
        public string ElementTimeFrameObject { get; set; }
        public string ElementType { get; set; }
    }

    public partial class FENBENIAGuarantorDTO
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public DateTime? DOB { get; set; }
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string Gender { get; set; }
        public string LastName { get; set; }
        public string MessageID { get; set; }
        public string MiddleName { get; set; }
        /// <summary>
        /// Name sits beside FirstName, MiddleName and LastName. Nothing here derives one from the
        /// others or keeps them consistent.
        /// </summary>
        public string Name { get; set; }
        public string PhoneTypeName { get; set; }
        public string RemoteGuarantorID { get; set; }
        public string SSN { get; set; }
        public string State { get; set; }
        public string Telephone { get; set; }
        public string Zip { get; set; }
    }

    public partial class FENBENIAInsurancePlanDTO
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Carrier { get; set; }
        public string CarrierClass { get; set; }
        public string City { get; set; }
        /// <summary>
        /// IsBCBS, IsMedicaid, IsPartA, IsPartB and IsWC can be null. IsMedicare is a plain bool,
        /// so it reads false when unset and has no unknown state.
        /// </summary>
        public bool? IsBCBS { get; set; }
        public bool? IsMedicaid { get; set; }
        public bool IsMedicare { get; set; }
        public bool? IsPartA { get; set; }
        public bool? IsPartB { get; set; }
        public bool? IsWC { get; set; }
        public string MessageID { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneTypeName { get; set; }
        public string RemoteCarrierID { get; set; }
        public string RemoteClientInsurancePlanID { get; set; }
        public string State { get; set; }
        /// <summary>
        /// UpdatedOn is non-nullable, so a record that never sets it reports DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime UpdatedOn { get; set; }
        public string Zip { get; set; }
    }

    public partial class FENBENIAPatientDTO
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public DateTime? DOB { get; set; }
        public string FirstName { get; set; }
        public string Gender { get; set; }
        public string LastName { get; set; }
        public string MRN { get; set; }
        public string MessageID { get; set; }
        public string MiddleName { get; set; }
        /// <summary>
        /// Notes and Policies have no initializer, so each is null unless assigned.
        /// </summary>
        public List<Note> Notes { get; set; }
        public string OfficialEmail { get; set; }
        public string PersonalEmail { get; set; }
        public string Phone { get; set; }
        public string PhoneTypeName { get; set; }
        public List<Policy> Policies { get; set; }
        public string RemotePatientID { get; set; }
        public string SSN { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    public partial class FENBENIAPatientFinancialTransactionDTO
    {
        /// <summary>
        /// Amount is a string, unlike the decimal Charge and Adjustment in
        /// FENBENIAProcedureChargeDetailDTO. Parsing it and choosing its number format are left to
        /// the reader.
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// CreatedOn is non-nullable and reads DateTime.MinValue when never set.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public string MessageID { get; set; }
        public string PaymentMethod { get; set; }
        public string PaymentSource { get; set; }
        public string PostingType { get; set; }
        public string RemoteAdjustmentCodeID { get; set; }
        public string RemoteClientInsurancePlanID { get; set; }
        /// <summary>
        /// RemoteProcedureID is object, so its runtime type is whatever the filling code assigned.
        /// </summary>
        public object RemoteProcedureID { get; set; }
        public string Voucher { get; set; }
    }

    public partial class FENBENIAPatientTransferResponsibilityDTO
    {
        public string Comment { get; set; }
        public string MessageID { get; set; }
        /// <summary>
        /// All three remote IDs here are typed object and must be converted by whoever reads them.
        /// </summary>
        public object RemoteClientInsurancePlanID { get; set; }
        public object RemotePatientID { get; set; }
        public object RemoteProcedureID { get; set; }
        /// <summary>
        /// TransferFrom and TransferTo are plain ints, so an unset value reads as 0.
        /// </summary>
        public int TransferFrom { get; set; }
        public int TransferTo { get; set; }
    }

    public partial class FENBENIAPatientVisitNoteDTO
    {
        public string BillingProvider { get; set; }
        public string DataType { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public string RenderingProvider { get; set; }
        public string Status { get; set; }
        public string SubType { get; set; }
        /// <summary>
        /// VisitUid is non-nullable, so a missing visit shows up as Guid.Empty rather than null.
        /// </summary>
        public Guid VisitUid { get; set; }
    }

    public partial class FENBENIAPendingMessageCount
    {
        /// <summary>
        /// CreatedFrom is int?, so null and 0 are different requests.
        /// </summary>
        public int? CreatedFrom { get; set; }
        public string ElementType { get; set; }
    }

    public partial class FENBENIAPendingMessageCountResult
    {
        public string ElementType { get; set; }
        /// <summary>
        /// ErrorCount is its own int and is not computed from the Error list, so the two agree only
        /// if the filling code sets them that way. The lower-case count keeps its spelling for any
        /// name-based mapping.
        /// </summary>
        public int ErrorCount { get; set; }
        public int count { get; set; }
        /// <summary>
        /// In the type argument, Error resolves to the Error class declared below, not to this
        /// property of the same name. The list is null unless assigned.
        /// </summary>
        public List<Error> Error { get; set; }
    }

    /// <summary>An errored outbound message.</summary>
    public partial class Error
    {
        public Guid ErrorID { get; set; }
        public string ErrorText { get; set; }
        public DateTime Timestamp { get; set; }
    }

    public partial class FENBENIAProcedureChargeDetailDTO
    {
        /// <summary>
        /// Adjustment and Charge are decimals that read 0 when unset, and no total is computed
        /// here.
        /// </summary>
        public decimal Adjustment { get; set; }
        public decimal Charge { get; set; }
        public string PayerName { get; set; }
    }

    public partial class FENBENIAProviderDTO
    {
        public string BCBSID { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// There are five name/value string pairs, ID1 to ID5. Nothing here fixes which identifier
        /// a slot holds.
        /// </summary>
        public string ID1Name { get; set; }
        public string ID1Value { get; set; }
        public string ID2Name { get; set; }
        public string ID2Value { get; set; }
        public string ID3Name { get; set; }
        public string ID3Value { get; set; }
        public string ID4Name { get; set; }
        public string ID4Value { get; set; }
        public string ID5Name { get; set; }
        public string ID5Value { get; set; }
        public string LastName { get; set; }
        public string MedicaidID { get; set; }
        public string MedicareID { get; set; }
        public string MessageID { get; set; }
        public string MiddleName { get; set; }
        public string NPI { get; set; }
        public string RemoteProviderID { get; set; }
        public string TaxID { get; set; }
        /// <summary>
        /// TaxonomyCode and TaxonomyDescription are separate object arrays. Nothing ties their
        /// lengths or positions together, and both are null unless assigned.
        /// </summary>
        public object[] TaxonomyCode { get; set; }
        public object[] TaxonomyDescription { get; set; }
    }

    public partial class FENBENIASuperbillHistoryNoteDTO
    {
        public string Description { get; set; }
        public DateTime EventDate { get; set; }
        public string Notes { get; set; }
        public string PayerName { get; set; }
        public string RawMessage { get; set; }
        public string Status { get; set; }
        public string UserName { get; set; }
    }

    public partial class FENBENIASuperbillNoteDTO
    {
        public string MessageID { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// RemoteProcedureID is object, so its runtime type depends on what was assigned.
        /// </summary>
        public object RemoteProcedureID { get; set; }
    }

    public partial class FENBENIASuperbillRejectionNoteDTO
    {
        /// <summary>
        /// ImportedOn is non-nullable and reads DateTime.MinValue when never set.
        /// </summary>
        public DateTime ImportedOn { get; set; }
        public string Note { get; set; }
    }

    public partial class Note
    {
        public string RemotePatientNoteID { get; set; }
        public string Text { get; set; }
    }

    public partial class Policy
    {
        public string GroupNumber { get; set; }
        /// <summary>
        /// The Subscriber fields are filled independently of IsSubscriberSelf. Nothing here clears
        /// or copies them when the flag is true.
        /// </summary>
        public bool IsSubscriberSelf { get; set; }
        public string PolicyNumber { get; set; }
        /// <summary>
        /// RemotePatientPolicyID is an array of objects, not a single ID. It is null unless
        /// assigned.
        /// </summary>
        public object[] RemotePatientPolicyID { get; set; }
        public string RemoteSubscriberID { get; set; }
        public string SubscriberAddress1 { get; set; }
        public string SubscriberAddress2 { get; set; }
        public string SubscriberCity { get; set; }
        public DateTime? SubscriberDOB { get; set; }
        public string SubscriberFirstName { get; set; }
        public string SubscriberGender { get; set; }
        public string SubscriberLastName { get; set; }
        public string SubscriberMiddleName { get; set; }
        public string SubscriberRelation { get; set; }
        public string SubscriberState { get; set; }
        public string SubscriberZip { get; set; }
    }

    public partial class PrmServerTextControl
    {
    }

    public partial class FENBENIAEntityCount
    {
        /// <summary>
        /// These three members match those of FENBENIADataSyncDto in name and type, but the two
        /// classes are unrelated. Moving values between them means copying each member.
        /// </summary>
        public string ElementType { get; set; }
        public int? ElementTimeFrame { get; set; }
        public string ElementTimeFrameObject { get; set; }
    }
}
