/*
 * Defines the data carried through batch processes: requests that pick a batch and its detail rows
 * by uid, summaries of a run, and a view of the whole batch with its detail rows for each batch
 * kind. Many views are paired with a slimmer refresh form that keeps the uids and status flags but
 * drops names and most other columns. Detail rows point back to their batch through
 * BatchProcessUid and are identified by BatchProcessDetailUid. Lists declared here are null unless
 * set, except the formatting template list, which starts empty. The types only hold values, and no
 * rule here keeps flags, counts and statuses consistent.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using AppService.Core.Models.Common;

namespace AppService.Core.Models.BatchProcess
{
    public partial class BatchProcessCreateAttachmentsRequestDto
    {
        /// <summary>
        /// The batch and the chosen detail rows are sent separately, and nothing here checks that
        /// each detail uid belongs to BatchProcessUid.
        /// </summary>
        public List<Guid> BatchProcessDetailUids { get; set; }
        public Guid BatchProcessUid { get; set; }
        public bool WaitForCreation { get; set; }
    }

    public partial class BatchProcessDetailError
    {
        /// <summary>
        /// The same Summary and Details pair recurs in BatchProcessDetailErrorDto, SendHistoryDto
        /// and PatientMarketingDoumentResponseDto.
        /// </summary>
        public string Details { get; set; }
        public string Summary { get; set; }
    }

    public partial class BatchProcessDetailErrorDto
    {
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        public string Details { get; set; }
        /// <summary>
        /// HasError is a separate flag, and nothing here ties it to the text, so Summary and
        /// Details may be set or null whatever its value.
        /// </summary>
        public bool HasError { get; set; }
        public string Summary { get; set; }
    }

    public partial class BatchProcessDto
    {
        public bool Archive { get; set; }
        public Guid BatchProcessId { get; set; }
        public string BatchProcessType { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// RunCurrentItem, RunTotalItems and the Total counts are strings, so they compare as text
        /// ("10" sorts before "9"), and they must be parsed before any arithmetic.
        /// </summary>
        public string RunCurrentItem { get; set; }
        /// <summary>
        /// RunMode and RunModeValue are separate properties, so setting one leaves the other
        /// unchanged; for example, RunMode can be Detail while RunModeValue is still 0.
        /// </summary>
        public RunModes RunMode { get; set; }
        public short RunModeValue { get; set; }
        /// <summary>
        /// Nullable, so an unset start is null, while an unset CreatedDateTime reads
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? RunStartDateTime { get; set; }
        public string RunTotalItems { get; set; }
        public string Stage { get; set; }
        /// <summary>
        /// Statuss here resolves to the enum nested in BatchProcessDto, not to the empty
        /// namespace-level Statuss class, because C# searches the enclosing type before the
        /// namespace.
        /// </summary>
        public Statuss Status { get; set; }
        public short StatusValue { get; set; }
        public string TotalCompletedItems { get; set; }
        public string TotalDetailItems { get; set; }
        public string TotalErrorItems { get; set; }
        public string TotalGeneratedItems { get; set; }
    }

    public partial class BatchProcessGetUnviewedPortalStatementsRequestDto
    {
        /// <summary>
        /// Both are plain ints with no initializer, so when unset they are 0, not the 3 and 30 of
        /// UnviewedStatementDefault, which this type does not apply.
        /// </summary>
        public int DaysSinceStatementXmlGenerated { get; set; }
        public int DaysToLookBack { get; set; }
    }

    public partial class BatchProcessGetUnviewedPortalStatementsResponseDto
    {
        /// <summary>
        /// Each entry is a complete submit request carrying a batch uid and its detail uids; the
        /// list is null unless set.
        /// </summary>
        public List<BatchProcessStatementSubmitDto> SubmitDtos { get; set; }
    }

    public partial class BatchProcessManifestResponseDto
    {
        /// <summary>
        /// When nothing sets them, IsSuccess is false and both strings are null.
        /// </summary>
        public string ErrorMessage { get; set; }
        public bool IsSuccess { get; set; }
        public string UdsParam { get; set; }
    }

    public partial class BatchProcessPatientMarketingSendSummaryDto
    {
        public PatientMarketingSendSummaryDetailsDto Summary { get; set; }
    }

    public partial class BatchProcessStatementSubmitDto
    {
        public List<Guid> BatchProcessDetailUids { get; set; }
        public Guid BatchProcessUid { get; set; }
        /// <summary>
        /// Both flags are false unless set, and nothing here forbids both being true.
        /// </summary>
        public bool IncludePortalOnly { get; set; }
        public bool ResubmissionRequest { get; set; }
    }

    public partial class BatchProcessSummaryCreditCardConsentsDto
    {
        /// <summary>
        /// A count and a decimal total are kept separately, and nothing here derives one from the
        /// other.
        /// </summary>
        public int NumberSuperbillsPaymentApplied { get; set; }
        public decimal TotalPaymentsCreated { get; set; }
    }

    public partial class BatchProcessSummaryDto
    {
        public string BatchProcessType { get; set; }
        public string Summary { get; set; }
    }

    public partial class BatchProcessSummaryStatementsDto
    {
        /// <summary>
        /// Counts and balances are stored as supplied; this type computes no totals, so
        /// TotalSelected is never checked against TotalProcessed.
        /// </summary>
        public decimal TotalBalance { get; set; }
        public int TotalPortalOnly { get; set; }
        public int TotalProcessed { get; set; }
        public int TotalSelected { get; set; }
        public decimal TotalSelectedBalance { get; set; }
    }

    public partial class DemographicFindTablesDto
    {
    }

    public partial class DemographicSave
    {
        public Guid BatchProcessDetailUid { get; set; }
        /// <summary>
        /// LastDemoSubmit and ReferralDate are text, not DateTime, so ordering them compares
        /// characters.
        /// </summary>
        public string LastDemoSubmit { get; set; }
        public string ReferralDate { get; set; }
        public string VisitData { get; set; }
        public Guid VisitUid { get; set; }
        public bool isSelected { get; set; }
    }

    public partial class DuglessFileData
    {
        /// <summary>
        /// The data travels as one string together with its submission number; DuglessFileDataDto
        /// gathers several of these.
        /// </summary>
        public string DuglessData { get; set; }
        public int SubmissionNumber { get; set; }
    }

    public partial class DuglessFileDataDto
    {
        /// <summary>
        /// Null unless set, so an unset result and an empty list are distinguishable.
        /// </summary>
        public List<DuglessFileData> duglessFileDatas { get; set; }
    }

    public partial class FindTableDto
    {
        /// <summary>
        /// Every field, the uids and the foreign-key index included, is a string, so an absent id
        /// shows up as null or empty rather than Guid.Empty.
        /// </summary>
        public string ControlType { get; set; }
        public string ExternalId { get; set; }
        public string FindTableUid { get; set; }
        public string ForeignKeyIndex { get; set; }
        public string ForeignKeyUid { get; set; }
        public string Guid { get; set; }
        public string Label { get; set; }
        public string Tag { get; set; }
        public string Value { get; set; }
    }

    public partial class FormattingTemplateIdDto
    {
        public string Name { get; set; }
        /// <summary>
        /// A template name with its Uid; PatientMarketingFormattingTemplateDto collects these.
        /// </summary>
        public Guid Uid { get; set; }
    }

    public partial class PatientDocumentContentDto
    {
        /// <summary>
        /// Data is a plain string beside Extension and FileName, and this type does not fix how it
        /// is encoded.
        /// </summary>
        public string Data { get; set; }
        public string Extension { get; set; }
        public string FileName { get; set; }
        public bool PatientHeaderIncluded { get; set; }
    }

    public partial class PatientMarketingBatchDetailXml
    {
        /// <summary>
        /// Holds the patient fields of the batch detail XML; the SendStatus log is declared in the
        /// other part of this partial class.
        /// </summary>
        public string PatientName { get; set; }
        public Guid PatientUid { get; set; }
    }

    public partial class PatientMarketingDoumentResponseDto
    {
        /// <summary>
        /// ContentAsPdf travels as a string, beside the Summary and Details pair also used for
        /// batch detail errors.
        /// </summary>
        public string ContentAsPdf { get; set; }
        public string Details { get; set; }
        public bool IsSuccess { get; set; }
        public string Summary { get; set; }
    }

    public partial class PatientMarketingDoumentRequestDto
    {
        /// <summary>
        /// Names the batch, the detail row and the DocumentType as text; a detail uid from another
        /// batch is not rejected here.
        /// </summary>
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        public string DocumentType { get; set; }
    }

    public partial class PatientMarketingFormattingTemplateDto
    {
        /// <summary>
        /// Starts as an empty list, so items can be added to a new instance without a null check.
        /// </summary>
        public List<FormattingTemplateIdDto> Text { get; set; } = new List<FormattingTemplateIdDto>();
    }

    public partial class PatientMarketingSendMessageDto
    {
        /// <summary>
        /// Uids of the patients to message; null unless set.
        /// </summary>
        public List<Guid> SendMessagePatients { get; set; }
    }

    public partial class PatientMarketingSendSummaryDetailsDto
    {
        public string PatientName { get; set; }
        public Guid PersonUid { get; set; }
        /// <summary>
        /// Null unless set, unlike PatientMarketingBatchDetailXml.SendStatus, which starts empty.
        /// </summary>
        public List<SendHistoryDto> SendHistory { get; set; }
    }

    public partial class SelectedBatchDetailsDto
    {
        public List<Guid> BatchProcessDetailUids { get; set; }
        public Guid BatchProcessUid { get; set; }
        /// <summary>
        /// IsValid is stored with the selection and is false unless set; nothing here computes it
        /// from the uids.
        /// </summary>
        public bool IsValid { get; set; }
    }

    public partial class SendHistoryDto
    {
        public string Details { get; set; }
        public string EmailAddress { get; set; }
        public bool HasError { get; set; }
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Non-nullable, so an unset time reads DateTime.MinValue; SentAsSummaryDto uses DateTime?
        /// instead.
        /// </summary>
        public DateTime SendTime { get; set; }
        /// <summary>
        /// Three separate channel flags; nothing here limits a send to one channel, so more than
        /// one can be true.
        /// </summary>
        public bool SentAsEmail { get; set; }
        public bool SentAsPortalMessage { get; set; }
        public bool SentAsText { get; set; }
        public string Status { get; set; }
        public string Summary { get; set; }
    }

    public partial class SentAsSummaryDto
    {
        /// <summary>
        /// Nullable, so a missing time is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? SendTime { get; set; }
        public string Status { get; set; }
    }

    public partial class Statuss
    {
    }

    public partial class ViewBatchProcessBehavioralHealthDto
    {
        public string BatchProcessName { get; set; }
        /// <summary>
        /// Detail rows for the view, null unless set; GenerationComplete and ShowButtonSendDocument
        /// are plain flags, false unless set.
        /// </summary>
        public List<ViewBatchProcessDetailBehavioralHealthDto> Details { get; set; }
        public bool GenerationComplete { get; set; }
        public bool ShowButtonSendDocument { get; set; }
    }

    public partial class ViewBatchProcessCombinedUdsDto
    {
        public string BatchProcessName { get; set; }
        public bool GenerationComplete { get; set; }
        public List<ViewBatchProcessDetailCombinedUdsDto> Details { get; set; }
    }

    /// <summary>One health center report of a combined UDS batch (a batch process detail).</summary>
    public partial class ViewBatchProcessDetailCombinedUdsDto
    {
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        public Guid Uid { get; set; }
        /// <summary>
        /// Generated and HasError are independent flags with Error text beside them, and all three
        /// can be set at once.
        /// </summary>
        public bool Generated { get; set; }
        public bool HasError { get; set; }
        public string Error { get; set; }
    }

    public partial class ViewBatchProcessCreditCardConsentsDto
    {
        public string BatchProcessName { get; set; }
        /// <summary>
        /// Typed as IEnumerable rather than List, so it has no Count or indexer, and a lazily built
        /// sequence is evaluated again on each enumeration.
        /// </summary>
        public IEnumerable<ViewBatchProcessDetailCreditCardConsentsDto> Details { get; set; }
        public bool GenerationComplete { get; set; }
        public bool ShowAcceptBatch { get; set; }
        public bool ShowButtonPrint { get; set; }
        public bool ShowButtonSubmit { get; set; }
    }

    /// <summary>
    /// The behavioral health demographics of a batch detail, stored as XML; the elements and attributes are kept as read.
    /// </summary>
    public partial class DemographicData
    {
        /// <summary>
        /// XmlSerializer collects every attribute not bound to another member into this array and
        /// writes them back out when serializing.
        /// </summary>
        [XmlAnyAttribute]
        public XmlAttribute[] Attributes { get; set; }

        /// <summary>
        /// Unmatched child elements are kept the same way as XmlElement nodes, so the demographics
        /// round-trip without a fixed schema.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Elements { get; set; }
    }

    public partial class ViewBatchProcessDetailBehavioralHealthDto
    {
        /// <summary>
        /// The parsed demographics sit beside display columns such as IntakeDate, LastVisit and
        /// ReferralDate, which are strings, not dates.
        /// </summary>
        public DemographicData DemographicData { get; set; }
        public string AhcccsID { get; set; }
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        public string EOCStatus { get; set; }
        public string InsuranceName { get; set; }
        public string IntakeDate { get; set; }
        /// <summary>
        /// IsSelectable and Selected are separate, and nothing here stops Selected being true while
        /// IsSelectable is false.
        /// </summary>
        public bool IsSelectable { get; set; }
        public string LastDemoSubmit { get; set; }
        public string LastVisit { get; set; }
        public string PatientName { get; set; }
        public Guid PersonUid { get; set; }
        public string ProviderID { get; set; }
        public string Reason { get; set; }
        public string ReferralDate { get; set; }
        public bool Selected { get; set; }
    }

    public partial class ViewBatchProcessDetailClaimsDto
    {
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        public string ClaimingProviderName { get; set; }
        public string Error { get; set; }
        public bool HasError { get; set; }
        public bool IncludedInBatch { get; set; }
        public string InsuredName { get; set; }
        public bool IsGenerated { get; set; }
        public string PatientName { get; set; }
        public string RenderingProviderName { get; set; }
        /// <summary>
        /// Non-nullable, so an unset start date reads DateTime.MinValue.
        /// </summary>
        public DateTime ServiceDateStart { get; set; }
        public string ServiceSiteName { get; set; }
        public string Status { get; set; }
        public string SuperbillId { get; set; }
        /// <summary>
        /// The decimal total is carried as given and is not summed from anything here.
        /// </summary>
        public decimal TotalSuperbillCharges { get; set; }
    }

    public partial class ViewBatchProcessDetailCreditCardConsentsDto
    {
        public string AccountResponsiblePartyFullName { get; set; }
        public Guid AccountResponsiblePartyUid { get; set; }
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        public string DepositReferenceNumber { get; set; }
        public Guid DepositUid { get; set; }
        public string Error { get; set; }
        public bool Generated { get; set; }
        public bool HasError { get; set; }
        /// <summary>
        /// PaymentAmount and SelectedSuperbillCount are independent values, and neither is derived
        /// from the other.
        /// </summary>
        public decimal PaymentAmount { get; set; }
        public int SelectedSuperbillCount { get; set; }
        public string Status { get; set; }
    }

    public partial class ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsDto
    {
        /// <summary>
        /// Each row records an AmountApplied against one superbill and one transaction and links
        /// back to its batch detail by BatchProcessDetailUid; the batch uid is not carried.
        /// </summary>
        public decimal AmountApplied { get; set; }
        public Guid BatchProcessDetailUid { get; set; }
        public string ExternalID { get; set; }
        public string PatientFullName { get; set; }
        public Guid PersonUid { get; set; }
        public DateTime ServiceDateStart { get; set; }
        public Guid SuperbillUid { get; set; }
        public string TransactionReferenceNumber { get; set; }
        public Guid TransactionUid { get; set; }
    }

    public partial class ViewBatchProcessDetailEHIExtractDto
    {
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        /// <summary>
        /// DocumentStatus is free text beside the Generated and HasError flags.
        /// </summary>
        public string DocumentStatus { get; set; }
        public bool Generated { get; set; }
        public bool HasError { get; set; }
        public bool IsSelectable { get; set; }
        public string PatientName { get; set; }
        public Guid PatientUid { get; set; }
        public bool Selected { get; set; }
        public Guid VisitUid { get; set; }
    }

    public partial class ViewBatchProcessDetailEHIExtractRefreshDto
    {
        /// <summary>
        /// Refresh form of the EHI extract row, which keeps the uids, the status text and the flags
        /// but not the patient or visit.
        /// </summary>
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        public string DocumentStatus { get; set; }
        public bool Generated { get; set; }
        public bool HasError { get; set; }
        public bool IsSelectable { get; set; }
        public bool Selected { get; set; }
    }

    public partial class ViewBatchProcessDetailPatientDocumentsDto
    {
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        public string DocumentStatus { get; set; }
        public bool Generated { get; set; }
        public bool HasError { get; set; }
        public bool IsSelectable { get; set; }
        public string PatientName { get; set; }
        public Guid PatientUid { get; set; }
        public bool Selected { get; set; }
        /// <summary>
        /// Nullable visit date; the EHI extract row has no such field.
        /// </summary>
        public DateTime? VisitDate { get; set; }
        public Guid VisitUid { get; set; }
    }

    public partial class ViewBatchProcessDetailPatientDocumentsRefreshDto
    {
        /// <summary>
        /// Declares the same fields as ViewBatchProcessDetailEHIExtractRefreshDto, but as a
        /// separate type.
        /// </summary>
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        public string DocumentStatus { get; set; }
        public bool Generated { get; set; }
        public bool HasError { get; set; }
        public bool IsSelectable { get; set; }
        public bool Selected { get; set; }
    }

    public partial class ViewBatchProcessDetailPatientMarketingDto
    {
        /// <summary>
        /// Holds an address plus lists of email addresses and text numbers; both lists are null
        /// unless set.
        /// </summary>
        public AddressDto Address { get; set; }
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        public List<string> EmailAddresses { get; set; }
        /// <summary>
        /// EmailMessageAllowed, PortalMessageAllowed and TextMessageAllowed are stored flags, false
        /// unless set. Nothing here derives them from the address lists, so a row can allow texts
        /// while holding no numbers.
        /// </summary>
        public bool EmailMessageAllowed { get; set; }
        public SentAsSummaryDto EmailSummary { get; set; }
        public bool HasError { get; set; }
        public bool IsSelectable { get; set; }
        public string PatientName { get; set; }
        public Guid PersonUid { get; set; }
        public bool PortalMessageAllowed { get; set; }
        public bool Selected { get; set; }
        public SentAsSummaryDto SmsSummary { get; set; }
        public bool TextMessageAllowed { get; set; }
        public List<string> TextMessageNumbers { get; set; }
        public string WarningText { get; set; }
    }

    public partial class ViewBatchProcessDetailPatientMarketingRefreshDto
    {
    }

    public partial class ViewBatchProcessDetailStatementsDto
    {
        public string AccountResponsiblePartyName { get; set; }
        public Guid AccountResponsiblePartyUid { get; set; }
        public string ArpExternalID { get; set; }
        /// <summary>
        /// Two patient balances and a payer credit balance are stored side by side, and nothing
        /// here relates them.
        /// </summary>
        public decimal ArpPatientBalance { get; set; }
        public decimal ArpPatientBalanceFinancialCenter { get; set; }
        /// <summary>
        /// Nullable, unlike the other amounts, so a row with no balance keeps null instead of 0.
        /// </summary>
        public decimal? Balance { get; set; }
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        public SentAsSummaryDto EmailSummary { get; set; }
        public string FinancialCenterName { get; set; }
        public bool Generated { get; set; }
        public bool HasError { get; set; }
        public bool IsSelectable { get; set; }
        /// <summary>
        /// Nullable dates, so null means unset rather than DateTime.MinValue.
        /// </summary>
        public DateTime? LastStatementDate { get; set; }
        public DateTime? LastViewed { get; set; }
        public decimal PayerCreditBalance { get; set; }
        public bool Selected { get; set; }
        public bool SendPaperlessStatements { get; set; }
        public string StatementStatus { get; set; }
    }

    public partial class ViewBatchProcessDetailStatementsRefreshDto
    {
        /// <summary>
        /// Refresh form of the statements row: it keeps the balance, email summary, paperless flag
        /// and status, and drops names, dates, the financial center and the other balances.
        /// </summary>
        public decimal? Balance { get; set; }
        public Guid BatchProcessDetailUid { get; set; }
        public Guid BatchProcessUid { get; set; }
        public SentAsSummaryDto EmailSummary { get; set; }
        public bool Generated { get; set; }
        public bool HasError { get; set; }
        public bool IsSelectable { get; set; }
        public bool Selected { get; set; }
        public bool SendPaperlessStatements { get; set; }
        public string StatementStatus { get; set; }
    }

    public partial class ViewBatchProcessEHIExtractDto
    {
        public string BatchProcessName { get; set; }
        public List<ViewBatchProcessDetailEHIExtractDto> Details { get; set; }
        /// <summary>
        /// Button flags are plain booleans, false unless set, and this type does not derive them
        /// from GenerationComplete.
        /// </summary>
        public bool GenerationComplete { get; set; }
        public bool ShowButtonExport { get; set; }
        public bool ShowButtonPrint { get; set; }
        public bool ShowButtonSendDocument { get; set; }
        public bool ShowVisitDate { get; set; }
    }

    public partial class ViewBatchProcessEHIExtractRefreshDto
    {
        /// <summary>
        /// Mirrors ViewBatchProcessEHIExtractDto without ShowVisitDate and holds refresh rows.
        /// </summary>
        public string BatchProcessName { get; set; }
        public List<ViewBatchProcessDetailEHIExtractRefreshDto> Details { get; set; }
        public bool GenerationComplete { get; set; }
        public bool ShowButtonExport { get; set; }
        public bool ShowButtonPrint { get; set; }
        public bool ShowButtonSendDocument { get; set; }
    }

    public partial class ViewBatchProcessPatientDocumentDto
    {
        public string BatchProcessName { get; set; }
        public List<ViewBatchProcessDetailPatientDocumentsDto> Details { get; set; }
        public bool GenerationComplete { get; set; }
        public bool ShowButtonExport { get; set; }
        public bool ShowButtonPrint { get; set; }
        public bool ShowButtonSendDocument { get; set; }
        public bool ShowVisitDate { get; set; }
    }

    public partial class ViewBatchProcessPatientDocumentRefreshDto
    {
        /// <summary>
        /// Mirrors ViewBatchProcessPatientDocumentDto without ShowVisitDate and holds refresh rows.
        /// </summary>
        public string BatchProcessName { get; set; }
        public List<ViewBatchProcessDetailPatientDocumentsRefreshDto> Details { get; set; }
        public bool GenerationComplete { get; set; }
        public bool ShowButtonExport { get; set; }
        public bool ShowButtonPrint { get; set; }
        public bool ShowButtonSendDocument { get; set; }
    }

    public partial class ViewBatchProcessPatientMarketingDto
    {
        public string BatchProcessName { get; set; }
        public List<ViewBatchProcessDetailPatientMarketingDto> Details { get; set; }
        public bool GenerationComplete { get; set; }
        public bool ShowButtonSendDocument { get; set; }
        /// <summary>
        /// Staging is a flag of its own here and is not read from BatchProcessDto.RunMode or
        /// Status.
        /// </summary>
        public bool Staging { get; set; }
    }

    public partial class ViewBatchProcessPatientMarketingFormattingTemplateDto
    {
        /// <summary>
        /// Null unless set, though once the holder is created its own Text list starts empty.
        /// </summary>
        public PatientMarketingFormattingTemplateDto FormattingTemplates { get; set; }
    }

    public partial class ViewBatchProcessPatientMarketingRefreshDto
    {
        public string BatchProcessName { get; set; }
        /// <summary>
        /// The row type declares no members here, so the list conveys only how many rows there are.
        /// </summary>
        public List<ViewBatchProcessDetailPatientMarketingRefreshDto> Details { get; set; }
        public bool GenerationComplete { get; set; }
        public bool ShowButtonSendDocument { get; set; }
        public bool Staging { get; set; }
    }

    public partial class ViewBatchProcessStatementsDto
    {
        public string BatchProcessName { get; set; }
        /// <summary>
        /// Typed as IEnumerable, like the credit card view, instead of the List used by the other
        /// views.
        /// </summary>
        public IEnumerable<ViewBatchProcessDetailStatementsDto> Details { get; set; }
        public bool GenerationComplete { get; set; }
        public bool ShowAcceptBatch { get; set; }
        public bool ShowButtonPrint { get; set; }
        public bool ShowButtonSubmit { get; set; }
        public bool ShowFinancialCenterSelectable { get; set; }
        public bool Staging { get; set; }
        /// <summary>
        /// StatementBatchCompleted and GenerationComplete are separate flags, so either can be true
        /// alone.
        /// </summary>
        public bool StatementBatchCompleted { get; set; }
    }

    public partial class ViewBatchProcessStatementsRefreshDto
    {
        public string BatchProcessName { get; set; }
        /// <summary>
        /// Refresh counterpart with the same batch-level flags as ViewBatchProcessStatementsDto but
        /// with slimmer rows.
        /// </summary>
        public IEnumerable<ViewBatchProcessDetailStatementsRefreshDto> Details { get; set; }
        public bool GenerationComplete { get; set; }
        public bool ShowAcceptBatch { get; set; }
        public bool ShowButtonPrint { get; set; }
        public bool ShowButtonSubmit { get; set; }
        public bool ShowFinancialCenterSelectable { get; set; }
        public bool Staging { get; set; }
        public bool StatementBatchCompleted { get; set; }
    }
}
