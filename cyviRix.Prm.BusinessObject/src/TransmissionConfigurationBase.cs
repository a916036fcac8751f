/*
 * Maps a TransmissionConfiguration row onto typed properties and wires up its relations. The
 * constructor gives a newly created row a fresh key when none is present. It registers two to-one
 * relations, ClaimClearingHouse and IntegrationPartner, by name only. For seven to-many relations
 * it builds a typed relation object, keeps it in a field and registers it under the same name.
 * Scalar properties pass straight through GetRowValue and SetRowValue with a column name and a
 * flag, while the two to-one properties resolve the related object from the matching Uid column on
 * each read.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>Generated base of TransmissionConfiguration: the columns and relations of TransmissionConfiguration.</summary>
	public class TransmissionConfigurationBase : EntityObject<TransmissionConfiguration>
	{
		/// <summary>
		/// Each of these seven fields holds one to-many relation object, created once in the
		/// constructor and returned unchanged by the matching property at the end of the class, so
		/// every read of that property sees the same instance.
		/// </summary>
		DirectMailUserRelation _DirectMailUserTransmissionConfiguration;
		eDemographicsOutboundRelation _eDemographicsOutboundTransmissionConfiguration;
		eEnrollmentsOutboundRelation _eEnrollmentsOutboundTransmissionConfiguration;
		eRxEligibilityOutboundRelation _eRxEligibilityOutboundTransmissionConfiguration;
		eRxMedicationHistoryOutboundRelation _eRxMedicationHistoryOutboundTransmissionConfiguration;
		eRxOutboundRelation _eRxOutboundTransmissionConfiguration;
		eRxPRVBRDOutboundRelation _eRxPRVBRDOutboundTransmissionConfiguration;
		/// <summary>
		/// Relation setup runs for every row, loaded or created; only the key default depends on
		/// IsCreated.
		/// </summary>
		public TransmissionConfigurationBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// A created row whose key is still DBNull gets a new Guid, so a row created with a key
			// already in place keeps it, and rows loaded from the table are not touched here.
			if (IsCreated && Row["TransmissionConfigurationUid"] == DBNull.Value) Row["TransmissionConfigurationUid"] = Guid.NewGuid();
			// These two relations are registered without a relation object of their own; their
			// related rows are reached through the ClaimClearingHouse and IntegrationPartner
			// properties, which look them up from the stored Uid columns.
			AddRelation("ClaimClearingHouse", EntityMap.GetRelationInfo("ClaimClearingHouse"));
			AddRelation("IntegrationPartner", EntityMap.GetRelationInfo("IntegrationPartner"));
			// The same name string is passed to the relation constructor, to GetRelationInfo and
			// to AddRelation, and each pair of lines below repeats that pattern, so another
			// relation of this kind needs a field, such a pair and a property.
			_DirectMailUserTransmissionConfiguration = new DirectMailUserRelation(this, "DirectMailUserTransmissionConfiguration");
			AddRelation("DirectMailUserTransmissionConfiguration", EntityMap.GetRelationInfo("DirectMailUserTransmissionConfiguration"), _DirectMailUserTransmissionConfiguration);
			_eDemographicsOutboundTransmissionConfiguration = new eDemographicsOutboundRelation(this, "eDemographicsOutboundTransmissionConfiguration");
			AddRelation("eDemographicsOutboundTransmissionConfiguration", EntityMap.GetRelationInfo("eDemographicsOutboundTransmissionConfiguration"), _eDemographicsOutboundTransmissionConfiguration);
			_eEnrollmentsOutboundTransmissionConfiguration = new eEnrollmentsOutboundRelation(this, "eEnrollmentsOutboundTransmissionConfiguration");
			AddRelation("eEnrollmentsOutboundTransmissionConfiguration", EntityMap.GetRelationInfo("eEnrollmentsOutboundTransmissionConfiguration"), _eEnrollmentsOutboundTransmissionConfiguration);
			_eRxEligibilityOutboundTransmissionConfiguration = new eRxEligibilityOutboundRelation(this, "eRxEligibilityOutboundTransmissionConfiguration");
			AddRelation("eRxEligibilityOutboundTransmissionConfiguration", EntityMap.GetRelationInfo("eRxEligibilityOutboundTransmissionConfiguration"), _eRxEligibilityOutboundTransmissionConfiguration);
			_eRxMedicationHistoryOutboundTransmissionConfiguration = new eRxMedicationHistoryOutboundRelation(this, "eRxMedicationHistoryOutboundTransmissionConfiguration");
			AddRelation("eRxMedicationHistoryOutboundTransmissionConfiguration", EntityMap.GetRelationInfo("eRxMedicationHistoryOutboundTransmissionConfiguration"), _eRxMedicationHistoryOutboundTransmissionConfiguration);
			_eRxOutboundTransmissionConfiguration = new eRxOutboundRelation(this, "eRxOutboundTransmissionConfiguration");
			AddRelation("eRxOutboundTransmissionConfiguration", EntityMap.GetRelationInfo("eRxOutboundTransmissionConfiguration"), _eRxOutboundTransmissionConfiguration);
			_eRxPRVBRDOutboundTransmissionConfiguration = new eRxPRVBRDOutboundRelation(this, "eRxPRVBRDOutboundTransmissionConfiguration");
			AddRelation("eRxPRVBRDOutboundTransmissionConfiguration", EntityMap.GetRelationInfo("eRxPRVBRDOutboundTransmissionConfiguration"), _eRxPRVBRDOutboundTransmissionConfiguration);
		}
		/// <summary>
		/// Each property passes the same flag in its getter and its setter; it is true for this
		/// key, TransmissionType, every bool and int column, UserDefined, AutoQueueLastRun and
		/// LastModifiedDate, and false for the rest.
		/// </summary>
		public virtual System.Guid TransmissionConfigurationUid { get { return GetRowValue<System.Guid>("TransmissionConfigurationUid", true); } set { SetRowValue<System.Guid>("TransmissionConfigurationUid", value, true); } }
		/// <summary>
		/// TransmissionType is the only string column read and written with the flag true.
		/// </summary>
		public virtual string TransmissionType { get { return GetRowValue<string>("TransmissionType", true); } set { SetRowValue<string>("TransmissionType", value, true); } }
		public virtual string CorepointClientID { get { return GetRowValue<string>("CorepointClientID", false); } set { SetRowValue<string>("CorepointClientID", value, false); } }
		public virtual string CorepointMachineID { get { return GetRowValue<string>("CorepointMachineID", false); } set { SetRowValue<string>("CorepointMachineID", value, false); } }
		public virtual string CorepointInboundConnectionID { get { return GetRowValue<string>("CorepointInboundConnectionID", false); } set { SetRowValue<string>("CorepointInboundConnectionID", value, false); } }
		public virtual string CorepointOutboundConnectionID { get { return GetRowValue<string>("CorepointOutboundConnectionID", false); } set { SetRowValue<string>("CorepointOutboundConnectionID", value, false); } }
		public virtual string CorepointUsername { get { return GetRowValue<string>("CorepointUsername", false); } set { SetRowValue<string>("CorepointUsername", value, false); } }
		public virtual string CorepointPassword { get { return GetRowValue<string>("CorepointPassword", false); } set { SetRowValue<string>("CorepointPassword", value, false); } }
		public virtual string AdditionalOutboundXML { get { return GetRowValue<string>("AdditionalOutboundXML", false); } set { SetRowValue<string>("AdditionalOutboundXML", value, false); } }
		public virtual string DralanoVaultURL { get { return GetRowValue<string>("DralanoVaultURL", false); } set { SetRowValue<string>("DralanoVaultURL", value, false); } }
		public virtual string DralanoVaultSubmissionURL { get { return GetRowValue<string>("DralanoVaultSubmissionURL", false); } set { SetRowValue<string>("DralanoVaultSubmissionURL", value, false); } }
		public virtual string OverrideDralanoVaultURL { get { return GetRowValue<string>("OverrideDralanoVaultURL", false); } set { SetRowValue<string>("OverrideDralanoVaultURL", value, false); } }
		public virtual string DralanoVaultSyncURL { get { return GetRowValue<string>("DralanoVaultSyncURL", false); } set { SetRowValue<string>("DralanoVaultSyncURL", value, false); } }
		public virtual string RegistrationURL { get { return GetRowValue<string>("RegistrationURL", false); } set { SetRowValue<string>("RegistrationURL", value, false); } }
		/// <summary>
		/// The Test-prefixed URL columns below match the five URL columns above one for one; no
		/// property in this class reads TestMode to choose between the two sets, so both are plain
		/// column values.
		/// </summary>
		public virtual bool TestMode { get { return GetRowValue<bool>("TestMode", true); } set { SetRowValue<bool>("TestMode", value, true); } }
		public virtual string TestDralanoVaultURL { get { return GetRowValue<string>("TestDralanoVaultURL", false); } set { SetRowValue<string>("TestDralanoVaultURL", value, false); } }
		public virtual string TestDralanoVaultSubmissionURL { get { return GetRowValue<string>("TestDralanoVaultSubmissionURL", false); } set { SetRowValue<string>("TestDralanoVaultSubmissionURL", value, false); } }
		public virtual string TestOverrideDralanoVaultURL { get { return GetRowValue<string>("TestOverrideDralanoVaultURL", false); } set { SetRowValue<string>("TestOverrideDralanoVaultURL", value, false); } }
		public virtual string TestDralanoVaultSyncURL { get { return GetRowValue<string>("TestDralanoVaultSyncURL", false); } set { SetRowValue<string>("TestDralanoVaultSyncURL", value, false); } }
		public virtual string TestRegistrationURL { get { return GetRowValue<string>("TestRegistrationURL", false); } set { SetRowValue<string>("TestRegistrationURL", value, false); } }
		public virtual bool AutoSend { get { return GetRowValue<bool>("AutoSend", true); } set { SetRowValue<bool>("AutoSend", value, true); } }
		public virtual bool AutoDownload { get { return GetRowValue<bool>("AutoDownload", true); } set { SetRowValue<bool>("AutoDownload", value, true); } }
		public virtual bool AutoProcessDownloads { get { return GetRowValue<bool>("AutoProcessDownloads", true); } set { SetRowValue<bool>("AutoProcessDownloads", value, true); } }
		public virtual bool AutoQueue { get { return GetRowValue<bool>("AutoQueue", true); } set { SetRowValue<bool>("AutoQueue", value, true); } }
		/// <summary>
		/// MaxSendAttempts is a plain int with no range check in this class, so zero or a negative
		/// count is stored as given.
		/// </summary>
		public virtual int MaxSendAttempts { get { return GetRowValue<int>("MaxSendAttempts", true); } set { SetRowValue<int>("MaxSendAttempts", value, true); } }
		public virtual string CorepointDataExportGeneratorAQN { get { return GetRowValue<string>("CorepointDataExportGeneratorAQN", false); } set { SetRowValue<string>("CorepointDataExportGeneratorAQN", value, false); } }
		public virtual string CorepointSenderAQN { get { return GetRowValue<string>("CorepointSenderAQN", false); } set { SetRowValue<string>("CorepointSenderAQN", value, false); } }
		public virtual string CorepointDownloaderAQN { get { return GetRowValue<string>("CorepointDownloaderAQN", false); } set { SetRowValue<string>("CorepointDownloaderAQN", value, false); } }
		public virtual string CorepointDownloadProcessorAQN { get { return GetRowValue<string>("CorepointDownloadProcessorAQN", false); } set { SetRowValue<string>("CorepointDownloadProcessorAQN", value, false); } }
		public virtual string OutboundQueueGeneratorAQN { get { return GetRowValue<string>("OutboundQueueGeneratorAQN", false); } set { SetRowValue<string>("OutboundQueueGeneratorAQN", value, false); } }
		public virtual string ExportXMLLayout { get { return GetRowValue<string>("ExportXMLLayout", false); } set { SetRowValue<string>("ExportXMLLayout", value, false); } }
		public virtual string ExportBusinessObjectName { get { return GetRowValue<string>("ExportBusinessObjectName", false); } set { SetRowValue<string>("ExportBusinessObjectName", value, false); } }
		public virtual string ExportKeyLookupFieldName { get { return GetRowValue<string>("ExportKeyLookupFieldName", false); } set { SetRowValue<string>("ExportKeyLookupFieldName", value, false); } }
		public virtual string Description { get { return GetRowValue<string>("Description", false); } set { SetRowValue<string>("Description", value, false); } }
		/// <summary>
		/// AutoQueueIntervalSeconds and AutoQueueLastRun are plain columns; nothing in this class
		/// compares them or updates the last-run time.
		/// </summary>
		public virtual int AutoQueueIntervalSeconds { get { return GetRowValue<int>("AutoQueueIntervalSeconds", true); } set { SetRowValue<int>("AutoQueueIntervalSeconds", value, true); } }
		/// <summary>
		/// Dates in this class are read and written as stored, with no local or UTC conversion,
		/// unlike the LastModifiedDate property of the active report entity.
		/// </summary>
		public virtual System.DateTime AutoQueueLastRun { get { return GetRowValue<System.DateTime>("AutoQueueLastRun", true); } set { SetRowValue<System.DateTime>("AutoQueueLastRun", value, true); } }
		/// <summary>
		/// ForeignObjectUid has no relation registered for it in this class, unlike
		/// ClaimClearingHouseUid and IntegrationPartnerUid, whose values the two to-one properties
		/// below use to find the related rows.
		/// </summary>
		public virtual System.Guid ForeignObjectUid { get { return GetRowValue<System.Guid>("ForeignObjectUid", false); } set { SetRowValue<System.Guid>("ForeignObjectUid", value, false); } }
		public virtual System.Guid ClaimClearingHouseUid { get { return GetRowValue<System.Guid>("ClaimClearingHouseUid", false); } set { SetRowValue<System.Guid>("ClaimClearingHouseUid", value, false); } }
		public virtual System.Guid IntegrationPartnerUid { get { return GetRowValue<System.Guid>("IntegrationPartnerUid", false); } set { SetRowValue<System.Guid>("IntegrationPartnerUid", value, false); } }
		public virtual string TransmissionAQN { get { return GetRowValue<string>("TransmissionAQN", false); } set { SetRowValue<string>("TransmissionAQN", value, false); } }
		public virtual string AdditionalConfigurationXML { get { return GetRowValue<string>("AdditionalConfigurationXML", false); } set { SetRowValue<string>("AdditionalConfigurationXML", value, false); } }
		/// <summary>
		/// UserDefined is a short here, unlike the Boolean column of the same name on the active
		/// report entity, so code moving values between the two must convert them.
		/// </summary>
		public virtual short UserDefined { get { return GetRowValue<short>("UserDefined", true); } set { SetRowValue<short>("UserDefined", value, true); } }
		/// <summary>
		/// This constructor sets no default for LastModifiedDate, unlike the key, so a created row
		/// holds whatever the row started with until a caller sets it.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { get { return GetRowValue<System.DateTime>("LastModifiedDate", true); } set { SetRowValue<System.DateTime>("LastModifiedDate", value, true); } }
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); } }
		public virtual string MessageDisplayAQN { get { return GetRowValue<string>("MessageDisplayAQN", false); } set { SetRowValue<string>("MessageDisplayAQN", value, false); } }
		public virtual string MessageParserAQN { get { return GetRowValue<string>("MessageParserAQN", false); } set { SetRowValue<string>("MessageParserAQN", value, false); } }
		public virtual string MessageUpdatesAQN { get { return GetRowValue<string>("MessageUpdatesAQN", false); } set { SetRowValue<string>("MessageUpdatesAQN", value, false); } }
		public virtual string UpdateableConfiguration { get { return GetRowValue<string>("UpdateableConfiguration", false); } set { SetRowValue<string>("UpdateableConfiguration", value, false); } }
		public virtual string HighlightConfiguration { get { return GetRowValue<string>("HighlightConfiguration", false); } set { SetRowValue<string>("HighlightConfiguration", value, false); } }
		/// <summary>
		/// LegacyCreationDate is the one date column read and written with the flag false.
		/// </summary>
		public virtual System.DateTime LegacyCreationDate { get { return GetRowValue<System.DateTime>("LegacyCreationDate", false); } set { SetRowValue<System.DateTime>("LegacyCreationDate", value, false); } }
		/// <summary>
		/// OriginalTransmissionConfigurationUid is a plain Guid column with no relation registered
		/// for it here.
		/// </summary>
		public virtual System.Guid OriginalTransmissionConfigurationUid { get { return GetRowValue<System.Guid>("OriginalTransmissionConfigurationUid", false); } set { SetRowValue<System.Guid>("OriginalTransmissionConfigurationUid", value, false); } }
		public virtual bool IdentityVerificationRequired { get { return GetRowValue<bool>("IdentityVerificationRequired", true); } set { SetRowValue<bool>("IdentityVerificationRequired", value, true); } }
		public virtual string ActionType { get { return GetRowValue<string>("ActionType", false); } set { SetRowValue<string>("ActionType", value, false); } }
		public virtual ListClaimClearingHouse ClaimClearingHouse
		{
			// The related row is looked up on each read from the current ClaimClearingHouseUid
			// value, fetched as object, under the name ListClaimClearingHouse, which differs from
			// the relation name ClaimClearingHouse registered in the constructor.
			get { return (ListClaimClearingHouse)GetRelatedObject("ListClaimClearingHouse", GetRowValue<object>("ClaimClearingHouseUid")); }
			// Assigning goes through SetRelatedObject with the column name given twice, rather
			// than through the ClaimClearingHouseUid property.
			set { SetRelatedObject(value, "ClaimClearingHouseUid", "ClaimClearingHouseUid"); }
		}
		public virtual ListIntegrationPartner IntegrationPartner
		{
			// Works like ClaimClearingHouse: the lookup uses ListIntegrationPartner and the
			// current IntegrationPartnerUid value, and the setter names IntegrationPartnerUid
			// twice.
			get { return (ListIntegrationPartner)GetRelatedObject("ListIntegrationPartner", GetRowValue<object>("IntegrationPartnerUid")); }
			set { SetRelatedObject(value, "IntegrationPartnerUid", "IntegrationPartnerUid"); }
		}
		/// <summary>
		/// Each relation property returns the field filled in the constructor, so it is set once
		/// construction has finished, and there is no setter to replace it.
		/// </summary>
		public virtual DirectMailUserRelation DirectMailUserTransmissionConfiguration { get { return _DirectMailUserTransmissionConfiguration; } }
		public virtual eDemographicsOutboundRelation eDemographicsOutboundTransmissionConfiguration { get { return _eDemographicsOutboundTransmissionConfiguration; } }
		public virtual eEnrollmentsOutboundRelation eEnrollmentsOutboundTransmissionConfiguration { get { return _eEnrollmentsOutboundTransmissionConfiguration; } }
		public virtual eRxEligibilityOutboundRelation eRxEligibilityOutboundTransmissionConfiguration { get { return _eRxEligibilityOutboundTransmissionConfiguration; } }
		public virtual eRxMedicationHistoryOutboundRelation eRxMedicationHistoryOutboundTransmissionConfiguration { get { return _eRxMedicationHistoryOutboundTransmissionConfiguration; } }
		public virtual eRxOutboundRelation eRxOutboundTransmissionConfiguration { get { return _eRxOutboundTransmissionConfiguration; } }
		public virtual eRxPRVBRDOutboundRelation eRxPRVBRDOutboundTransmissionConfiguration { get { return _eRxPRVBRDOutboundTransmissionConfiguration; } }
	}
}
