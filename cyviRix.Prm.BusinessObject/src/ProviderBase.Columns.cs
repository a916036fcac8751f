/*
 * Exposes each column of a provider's data row as a typed, overridable property, so callers read
 * and write the row by property name instead of by column string. Most properties forward straight
 * to GetRowValue and SetRowValue with the column name and a flag. A few columns that can hold
 * DBNull also get a companion property ending in Null. That companion tests the raw row cell under
 * a read or write lock keyed by emap.TableName and otherwise defers to the typed property.
 * DateTime columns are stored as UTC and handed out as local time, with DateTime.MinValue passed
 * through untouched. Two columns hold serialized objects, read through a cached wrapper bound to
 * this entity and written back as a serialized string.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Framework;
	using Neo.Core;
	using System;
	using System.ComponentModel;
	using System.Data.Common;

	public partial class ProviderBase : EntityObject<Provider>, IHasCustomType
	{
		/// <summary>
		/// Every property here links to its data only through the column name string, so that
		/// string must match the row's column exactly. PersonUid's getter passes false as the last
		/// argument while its setter passes true; most other properties pass the same flag on both
		/// sides.
		/// </summary>
		public virtual System.Guid PersonUid
		{
			get { return GetRowValue<System.Guid>("PersonUid", false); }
			set { SetRowValue<System.Guid>("PersonUid", value, true); }
		}
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		/// <summary>
		/// Enum-typed columns like this one do no conversion themselves; they rely on GetRowValue
		/// and SetRowValue to map the stored value to and from ProviderRoleIDs.
		/// </summary>
		public virtual ProviderRoleIDs ProviderRoleID
		{
			get { return GetRowValue<ProviderRoleIDs>("ProviderRoleID", true); }
			set { SetRowValue<ProviderRoleIDs>("ProviderRoleID", value, true); }
		}
		public virtual System.Boolean IsBillingProvider
		{
			get { return GetRowValue<System.Boolean>("IsBillingProvider", true); }
			set { SetRowValue<System.Boolean>("IsBillingProvider", value, true); }
		}
		public virtual System.Boolean IsReferringProvider
		{
			get { return GetRowValue<System.Boolean>("IsReferringProvider", true); }
			set { SetRowValue<System.Boolean>("IsReferringProvider", value, true); }
		}
		/// <summary>
		/// FTE itself makes no DBNull check. FTENull below is the accessor that reports an empty
		/// cell as null.
		/// </summary>
		public virtual System.Int16 FTE
		{
			get { return GetRowValue<System.Int16>("FTE", false); }
			set { SetRowValue<System.Int16>("FTE", value, false); }
		}
		/// <summary>
		/// The read lock, keyed by emap.TableName, spans both the raw Row lookup and the call to
		/// the FTE getter. This way the DBNull test and the typed read see the same state.
		/// </summary>
		public virtual System.Nullable<System.Int16> FTENull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object rowValue = base.Row["FTE"];
					// An empty database cell holds DBNull.Value rather than a C# null, so that is
					// what is compared. Any other content falls through to the typed FTE getter.
					if (rowValue == DBNull.Value)
						return default(System.Nullable<System.Int16>);
					return FTE;
				});
			}
			// The write lock covers both branches, so clearing the cell or assigning through FTE
			// happens as one locked step.
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// default(Nullable<short>) is itself null, so both halves of this test match
					// the same case and a real 0 is not treated as empty. For example, FTENull = 0
					// takes the else branch and stores 0 through FTE. FTENull = null writes
					// DBNull.Value directly into the row without going through SetRowValue.
					if (value == null || value == default(System.Nullable<System.Int16>))
						base.Row["FTE"] = DBNull.Value;
					else
						FTE = value.Value;
				});
			}
		}
		/// <summary>
		/// Paired with ProviderLicenseNull below, which gives this enum column the same DBNull
		/// handling that FTENull gives FTE.
		/// </summary>
		public virtual ProviderLicenses ProviderLicense
		{
			get { return GetRowValue<ProviderLicenses>("ProviderLicense", false); }
			set { SetRowValue<ProviderLicenses>("ProviderLicense", value, false); }
		}
		/// <summary>
		/// Same locked DBNull wrapper as FTENull. Only null becomes DBNull.Value; an enum value
		/// whose underlying number is 0 is still stored as a value through ProviderLicense.
		/// </summary>
		public virtual System.Nullable<ProviderLicenses> ProviderLicenseNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object rowValue = base.Row["ProviderLicense"];
					if (rowValue == DBNull.Value)
						return default(System.Nullable<ProviderLicenses>);
					return ProviderLicense;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null || value == default(System.Nullable<ProviderLicenses>))
						base.Row["ProviderLicense"] = DBNull.Value;
					else
						ProviderLicense = value.Value;
				});
			}
		}
		/// <summary>
		/// Guid columns that refer to other records are exposed as plain Guids with no Null
		/// companion. What an empty cell reads as is therefore decided entirely by GetRowValue.
		/// </summary>
		public virtual System.Guid DefaultProviderCareTypeUid
		{
			get { return GetRowValue<System.Guid>("DefaultProviderCareTypeUid", false); }
			set { SetRowValue<System.Guid>("DefaultProviderCareTypeUid", value, false); }
		}
		public virtual System.Guid DefaultServiceSiteUid
		{
			get { return GetRowValue<System.Guid>("DefaultServiceSiteUid", false); }
			set { SetRowValue<System.Guid>("DefaultServiceSiteUid", value, false); }
		}
		public virtual System.Guid FinancialCenterUid
		{
			get { return GetRowValue<System.Guid>("FinancialCenterUid", false); }
			set { SetRowValue<System.Guid>("FinancialCenterUid", value, false); }
		}
		public virtual System.Guid FeeScheduleUid
		{
			get { return GetRowValue<System.Guid>("FeeScheduleUid", false); }
			set { SetRowValue<System.Guid>("FeeScheduleUid", value, false); }
		}
		public virtual SignatureTypeIds SignatureTypeId
		{
			get { return GetRowValue<SignatureTypeIds>("SignatureTypeId", true); }
			set { SetRowValue<SignatureTypeIds>("SignatureTypeId", value, true); }
		}
		/// <summary>
		/// The Int16 columns hold only -32768 to 32767; a caller must cast a wider number down to
		/// short before assigning it.
		/// </summary>
		public virtual System.Int16 ReplicationAppointmentHours
		{
			get { return GetRowValue<System.Int16>("ReplicationAppointmentHours", true); }
			set { SetRowValue<System.Int16>("ReplicationAppointmentHours", value, true); }
		}
		public virtual System.Int16 ReplicationRemovePatientHours
		{
			get { return GetRowValue<System.Int16>("ReplicationRemovePatientHours", true); }
			set { SetRowValue<System.Int16>("ReplicationRemovePatientHours", value, true); }
		}
		/// <summary>
		/// With KB units, the largest storable size is 32767 KB. A caller that casts 40000 to short
		/// in an unchecked context stores -25536, because the value wraps by 65536.
		/// </summary>
		public virtual System.Int16 ReplicationAttachmentSizeKB
		{
			get { return GetRowValue<System.Int16>("ReplicationAttachmentSizeKB", true); }
			set { SetRowValue<System.Int16>("ReplicationAttachmentSizeKB", value, true); }
		}
		public virtual System.Boolean AutoLearnCommonProblemPallet
		{
			get { return GetRowValue<System.Boolean>("AutoLearnCommonProblemPallet", true); }
			set { SetRowValue<System.Boolean>("AutoLearnCommonProblemPallet", value, true); }
		}
		public virtual System.Boolean EMCodeReminder
		{
			get { return GetRowValue<System.Boolean>("EMCodeReminder", true); }
			set { SetRowValue<System.Boolean>("EMCodeReminder", value, true); }
		}
		public virtual System.Boolean ePrescribeWarning
		{
			get { return GetRowValue<System.Boolean>("ePrescribeWarning", true); }
			set { SetRowValue<System.Boolean>("ePrescribeWarning", value, true); }
		}
		public virtual System.Boolean PrintPrescriptionsOnCheckout
		{
			get { return GetRowValue<System.Boolean>("PrintPrescriptionsOnCheckout", true); }
			set { SetRowValue<System.Boolean>("PrintPrescriptionsOnCheckout", value, true); }
		}
		public virtual System.Int16 DefaultListInFNC
		{
			get { return GetRowValue<System.Int16>("DefaultListInFNC", true); }
			set { SetRowValue<System.Int16>("DefaultListInFNC", value, true); }
		}
		public virtual ROSOrders ROSOrder
		{
			get { return GetRowValue<ROSOrders>("ROSOrder", true); }
			set { SetRowValue<ROSOrders>("ROSOrder", value, true); }
		}
		public virtual System.Boolean RxThermalPrinter
		{
			get { return GetRowValue<System.Boolean>("RxThermalPrinter", true); }
			set { SetRowValue<System.Boolean>("RxThermalPrinter", value, true); }
		}
		public virtual System.Guid ClinicCenterUid
		{
			get { return GetRowValue<System.Guid>("ClinicCenterUid", false); }
			set { SetRowValue<System.Guid>("ClinicCenterUid", value, false); }
		}
		public virtual System.Guid TranscriptionistUid
		{
			get { return GetRowValue<System.Guid>("TranscriptionistUid", false); }
			set { SetRowValue<System.Guid>("TranscriptionistUid", value, false); }
		}
		public virtual System.Guid SpecialtyUid
		{
			get { return GetRowValue<System.Guid>("SpecialtyUid", false); }
			set { SetRowValue<System.Guid>("SpecialtyUid", value, false); }
		}
		/// <summary>
		/// String columns are passed through as given. No trimming, length check or format check
		/// happens in this accessor.
		/// </summary>
		public virtual System.String ETIN
		{
			get { return GetRowValue<System.String>("ETIN", false); }
			set { SetRowValue<System.String>("ETIN", value, false); }
		}
		public virtual System.String EClaimSiteTaxID
		{
			get { return GetRowValue<System.String>("EClaimSiteTaxID", false); }
			set { SetRowValue<System.String>("EClaimSiteTaxID", value, false); }
		}
		public virtual System.Boolean MandatoryCosignature
		{
			get { return GetRowValue<System.Boolean>("MandatoryCosignature", true); }
			set { SetRowValue<System.Boolean>("MandatoryCosignature", value, true); }
		}
		public virtual System.Boolean SupervisingPrescriptionSignatureSource
		{
			get { return GetRowValue<System.Boolean>("SupervisingPrescriptionSignatureSource", true); }
			set { SetRowValue<System.Boolean>("SupervisingPrescriptionSignatureSource", value, true); }
		}
		public virtual System.Boolean CanSignRx
		{
			get { return GetRowValue<System.Boolean>("CanSignRx", true); }
			set { SetRowValue<System.Boolean>("CanSignRx", value, true); }
		}
		public virtual System.Guid DefaultReviewerUid
		{
			get { return GetRowValue<System.Guid>("DefaultReviewerUid", false); }
			set { SetRowValue<System.Guid>("DefaultReviewerUid", value, false); }
		}
		public virtual System.Guid RxReportRdlUid
		{
			get { return GetRowValue<System.Guid>("RxReportRdlUid", false); }
			set { SetRowValue<System.Guid>("RxReportRdlUid", value, false); }
		}
		public virtual System.Guid ScheduleIIRxReportRdlUid
		{
			get { return GetRowValue<System.Guid>("ScheduleIIRxReportRdlUid", false); }
			set { SetRowValue<System.Guid>("ScheduleIIRxReportRdlUid", value, false); }
		}
		/// <summary>
		/// Stored in UTC and returned as local time. DateTime.MinValue is returned unshifted so it
		/// stays the exact value callers can compare against, rather than turning into a nearby
		/// time.
		/// </summary>
		public virtual System.DateTime MedicationReportLastRun
		{
			// For example, in a zone at UTC+2 a stored 12:00 is returned as 14:00. ToLocalTime
			// treats a value whose Kind is Unspecified as UTC.
			get { System.DateTime temp = GetRowValue<System.DateTime>("MedicationReportLastRun", false); return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime(); }
			// Convert.ChangeType on a value that is already a DateTime hands back the same value.
			// ToUniversalTime then treats a Local or Unspecified Kind as local and leaves a Utc
			// Kind alone. So setting 14:00 local at UTC+2 stores 12:00, but a UTC time marked
			// Unspecified would be shifted again.
			set { System.DateTime temp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("MedicationReportLastRun", (temp == DateTime.MinValue) ? temp : temp.ToUniversalTime(), false); }
		}
		/// <summary>
		/// The non-null paths go through MedicationReportLastRun, so this form gets the same
		/// UTC-to-local shift on read and local-to-UTC shift on write; only the DBNull case skips
		/// them.
		/// </summary>
		public virtual System.Nullable<System.DateTime> MedicationReportLastRunNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object rowValue = base.Row["MedicationReportLastRun"];
					if (rowValue == DBNull.Value)
						return default(System.Nullable<System.DateTime>);
					return MedicationReportLastRun;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// Because default(DateTime?) is null, passing DateTime.MinValue here does not
					// clear the cell. It is stored through MedicationReportLastRun as the
					// unshifted MinValue.
					if (value == null || value == default(System.Nullable<System.DateTime>))
						base.Row["MedicationReportLastRun"] = DBNull.Value;
					else
						MedicationReportLastRun = value.Value;
				});
			}
		}
		public virtual System.Boolean UsePracticeSettingsBillingAddress
		{
			get { return GetRowValue<System.Boolean>("UsePracticeSettingsBillingAddress", true); }
			set { SetRowValue<System.Boolean>("UsePracticeSettingsBillingAddress", value, true); }
		}
		public virtual System.Boolean UsePracticeSettingsMaintenaceDrugCls
		{
			get { return GetRowValue<System.Boolean>("UsePracticeSettingsMaintenaceDrugCls", true); }
			set { SetRowValue<System.Boolean>("UsePracticeSettingsMaintenaceDrugCls", value, true); }
		}
		public virtual System.Guid ClaimProviderCorporationUid
		{
			get { return GetRowValue<System.Guid>("ClaimProviderCorporationUid", false); }
			set { SetRowValue<System.Guid>("ClaimProviderCorporationUid", value, false); }
		}
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}
		/// <summary>
		/// Enum columns that pass true as the flag, such as this one, DocumentFaxElection and
		/// ROSOrder, have no Null companion.
		/// </summary>
		public virtual AutoLinkDxCpts AutoLinkDxCpt
		{
			get { return GetRowValue<AutoLinkDxCpts>("AutoLinkDxCpt", true); }
			set { SetRowValue<AutoLinkDxCpts>("AutoLinkDxCpt", value, true); }
		}
		public virtual System.Int16 SuperbillStatusID
		{
			get { return GetRowValue<System.Int16>("SuperbillStatusID", true); }
			set { SetRowValue<System.Int16>("SuperbillStatusID", value, true); }
		}
		public virtual System.Boolean ConsultingProvider
		{
			get { return GetRowValue<System.Boolean>("ConsultingProvider", true); }
			set { SetRowValue<System.Boolean>("ConsultingProvider", value, true); }
		}
		public virtual System.Guid AuthorizationGroupUid
		{
			get { return GetRowValue<System.Guid>("AuthorizationGroupUid", false); }
			set { SetRowValue<System.Guid>("AuthorizationGroupUid", value, false); }
		}
		public virtual System.Guid AuthorizationReviewerUid
		{
			get { return GetRowValue<System.Guid>("AuthorizationReviewerUid", false); }
			set { SetRowValue<System.Guid>("AuthorizationReviewerUid", value, false); }
		}
		public virtual System.String DrugScreeningCriteria
		{
			get { return GetRowValue<System.String>("DrugScreeningCriteria", false); }
			set { SetRowValue<System.String>("DrugScreeningCriteria", value, false); }
		}
		public virtual System.Boolean UseDALNELIO
		{
			get { return GetRowValue<System.Boolean>("UseDALNELIO", true); }
			set { SetRowValue<System.Boolean>("UseDALNELIO", value, true); }
		}
		public virtual System.Boolean AutoAddMedicationReport
		{
			get { return GetRowValue<System.Boolean>("AutoAddMedicationReport", true); }
			set { SetRowValue<System.Boolean>("AutoAddMedicationReport", value, true); }
		}
		public virtual System.Guid EduFormAssociationUid
		{
			get { return GetRowValue<System.Guid>("EduFormAssociationUid", false); }
			set { SetRowValue<System.Guid>("EduFormAssociationUid", value, false); }
		}
		public virtual System.Guid PayToProviderCorporationUid
		{
			get { return GetRowValue<System.Guid>("PayToProviderCorporationUid", false); }
			set { SetRowValue<System.Guid>("PayToProviderCorporationUid", value, false); }
		}
		public virtual System.String Initials
		{
			get { return GetRowValue<System.String>("Initials", false); }
			set { SetRowValue<System.String>("Initials", value, false); }
		}
		public virtual DocumentFaxElections DocumentFaxElection
		{
			get { return GetRowValue<DocumentFaxElections>("DocumentFaxElection", true); }
			set { SetRowValue<DocumentFaxElections>("DocumentFaxElection", value, true); }
		}
		public virtual System.Guid RouteDocumentFaxErrorToUserUid
		{
			get { return GetRowValue<System.Guid>("RouteDocumentFaxErrorToUserUid", false); }
			set { SetRowValue<System.Guid>("RouteDocumentFaxErrorToUserUid", value, false); }
		}
		public virtual System.Guid DefaultCoverageTypeUid
		{
			get { return GetRowValue<System.Guid>("DefaultCoverageTypeUid", false); }
			set { SetRowValue<System.Guid>("DefaultCoverageTypeUid", value, false); }
		}
		public virtual System.Guid DefaultLabOrderTaskMsgRecvrUid
		{
			get { return GetRowValue<System.Guid>("DefaultLabOrderTaskMsgRecvrUid", false); }
			set { SetRowValue<System.Guid>("DefaultLabOrderTaskMsgRecvrUid", value, false); }
		}
		/// <summary>
		/// Unlike most Boolean columns here, this one passes false as the flag and has a Null
		/// companion, so the cell can be unset as well as true or false.
		/// </summary>
		public virtual System.Boolean AutoSendLabOrderMsgs
		{
			get { return GetRowValue<System.Boolean>("AutoSendLabOrderMsgs", false); }
			set { SetRowValue<System.Boolean>("AutoSendLabOrderMsgs", value, false); }
		}
		/// <summary>
		/// Gives a three-state view: DBNull reads as null, and otherwise the stored bool is
		/// returned. Assigning false keeps false in the row, because only null maps to DBNull.
		/// </summary>
		public virtual System.Nullable<System.Boolean> AutoSendLabOrderMsgsNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object rowValue = base.Row["AutoSendLabOrderMsgs"];
					if (rowValue == DBNull.Value)
						return default(System.Nullable<System.Boolean>);
					return AutoSendLabOrderMsgs;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null || value == default(System.Nullable<System.Boolean>))
						base.Row["AutoSendLabOrderMsgs"] = DBNull.Value;
					else
						AutoSendLabOrderMsgs = value.Value;
				});
			}
		}
		public virtual System.Boolean UsePracticeSettingseRxDownloadSetting
		{
			get { return GetRowValue<System.Boolean>("UsePracticeSettingseRxDownloadSetting", true); }
			set { SetRowValue<System.Boolean>("UsePracticeSettingseRxDownloadSetting", value, true); }
		}
		public virtual System.String eRxDownloadSetting
		{
			get { return GetRowValue<System.String>("eRxDownloadSetting", false); }
			set { SetRowValue<System.String>("eRxDownloadSetting", value, false); }
		}
		public virtual System.Boolean AutoCheckNoteComplete
		{
			get { return GetRowValue<System.Boolean>("AutoCheckNoteComplete", true); }
			set { SetRowValue<System.Boolean>("AutoCheckNoteComplete", value, true); }
		}
		/// <summary>
		/// The getter creates the wrapper on first read and caches it, passing this entity and the
		/// column name so it is tied to this row. Later reads return the same instance until the
		/// setter clears the cache.
		/// </summary>
		public virtual PatientMessagesToUserGroup RoutePatientMessages
		{
			get { if (routePatientMessages == null) routePatientMessages = new PatientMessagesToUserGroup(this, "RoutePatientMessages"); return routePatientMessages; }
			set
			{
				// The cached wrapper is detached from CustomTypePropertyChanged before it is
				// dropped. Changes made through a reference a caller still holds then no longer
				// reach this entity's handler.
				INotifyPropertyChanged localObject = routePatientMessages;
				if (localObject != null)
					localObject.PropertyChanged -= CustomTypePropertyChanged;

				// Clearing the cache makes the next read build a fresh wrapper from this entity
				// and column name instead of returning the old instance.
				routePatientMessages = null;
				string serializedValue;
				// This test is on static types, so every call takes the same branch. When the type
				// derives from XmlProperty, the incoming value serializes itself, and a null value
				// yields a null string.
				if (typeof(XmlProperty).IsAssignableFrom(typeof(PatientMessagesToUserGroup)))
				{
					serializedValue = value?.Serialize();
				}
				else
				{
					serializedValue = Neo.Core.Util.SerializationLib.ToXml(RoutePatientMessages);
				}

				SetRowValue<PatientMessagesToUserGroup>("RoutePatientMessages", serializedValue, false);
			}
		}
		public virtual System.Boolean DefaultCheckDischargePatient
		{
			get { return GetRowValue<System.Boolean>("DefaultCheckDischargePatient", true); }
			set { SetRowValue<System.Boolean>("DefaultCheckDischargePatient", value, true); }
		}
		public virtual System.Boolean DefaultCheckSendPrescriptions
		{
			get { return GetRowValue<System.Boolean>("DefaultCheckSendPrescriptions", true); }
			set { SetRowValue<System.Boolean>("DefaultCheckSendPrescriptions", value, true); }
		}
		public virtual System.Boolean DefaultCheckSendLabOrders
		{
			get { return GetRowValue<System.Boolean>("DefaultCheckSendLabOrders", true); }
			set { SetRowValue<System.Boolean>("DefaultCheckSendLabOrders", value, true); }
		}
		public virtual System.Boolean AllowProcedureWithoutDiag
		{
			get { return GetRowValue<System.Boolean>("AllowProcedureWithoutDiag", true); }
			set { SetRowValue<System.Boolean>("AllowProcedureWithoutDiag", value, true); }
		}
		public virtual System.Guid RouteVisitBillingMessageToUserGroupUid
		{
			get { return GetRowValue<System.Guid>("RouteVisitBillingMessageToUserGroupUid", false); }
			set { SetRowValue<System.Guid>("RouteVisitBillingMessageToUserGroupUid", value, false); }
		}
		public virtual System.Guid RouteNUSBVisitBillingMessageToUserGroupUid
		{
			get { return GetRowValue<System.Guid>("RouteNUSBVisitBillingMessageToUserGroupUid", false); }
			set { SetRowValue<System.Guid>("RouteNUSBVisitBillingMessageToUserGroupUid", value, false); }
		}
		public virtual System.Boolean SendCanelServiceOrderMessage
		{
			get { return GetRowValue<System.Boolean>("SendCanelServiceOrderMessage", true); }
			set { SetRowValue<System.Boolean>("SendCanelServiceOrderMessage", value, true); }
		}
		public virtual System.Boolean UsePracticeSettingsPatientEmails
		{
			get { return GetRowValue<System.Boolean>("UsePracticeSettingsPatientEmails", true); }
			set { SetRowValue<System.Boolean>("UsePracticeSettingsPatientEmails", value, true); }
		}
		/// <summary>
		/// Same lazy, cached wrapper pattern as RoutePatientMessages, bound to the PatientEmails
		/// column.
		/// </summary>
		public virtual PatientInternetEmails PatientEmails
		{
			get { if (patientEmails == null) patientEmails = new PatientInternetEmails(this, "PatientEmails"); return patientEmails; }
			set
			{
				// Follows the same detach, clear, serialize and write order as the
				// RoutePatientMessages setter. Detaching has to come before the field is nulled,
				// since afterwards no reference to the old wrapper remains.
				INotifyPropertyChanged localObject = patientEmails;
				if (localObject != null)
					localObject.PropertyChanged -= CustomTypePropertyChanged;

				patientEmails = null;
				string serializedValue;
				if (typeof(XmlProperty).IsAssignableFrom(typeof(PatientInternetEmails)))
				{
					serializedValue = value?.Serialize();
				}
				else
				{
					serializedValue = Neo.Core.Util.SerializationLib.ToXml(PatientEmails);
				}

				SetRowValue<PatientInternetEmails>("PatientEmails", serializedValue, false);
			}
		}
		public virtual System.Boolean ValidateBillingTime
		{
			get { return GetRowValue<System.Boolean>("ValidateBillingTime", true); }
			set { SetRowValue<System.Boolean>("ValidateBillingTime", value, true); }
		}
		/// <summary>
		/// Same UTC storage and local-time view as MedicationReportLastRun, with DateTime.MinValue
		/// left unshifted in both directions.
		/// </summary>
		public virtual System.DateTime DralanoDataExchangeRegistrationLastUpdate
		{
			get { System.DateTime temp = GetRowValue<System.DateTime>("DralanoDataExchangeRegistrationLastUpdate", false); return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime(); }
			set { System.DateTime temp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("DralanoDataExchangeRegistrationLastUpdate", (temp == DateTime.MinValue) ? temp : temp.ToUniversalTime(), false); }
		}
		/// <summary>
		/// Null-aware companion for the column above. A non-null value still passes through the UTC
		/// conversion, and only null writes DBNull.Value.
		/// </summary>
		public virtual System.Nullable<System.DateTime> DralanoDataExchangeRegistrationLastUpdateNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object rowValue = base.Row["DralanoDataExchangeRegistrationLastUpdate"];
					if (rowValue == DBNull.Value)
						return default(System.Nullable<System.DateTime>);
					return DralanoDataExchangeRegistrationLastUpdate;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null || value == default(System.Nullable<System.DateTime>))
						base.Row["DralanoDataExchangeRegistrationLastUpdate"] = DBNull.Value;
					else
						DralanoDataExchangeRegistrationLastUpdate = value.Value;
				});
			}
		}
		public virtual System.Guid DralanoDataExchangeProviderRegistrationUid
		{
			get { return GetRowValue<System.Guid>("DralanoDataExchangeProviderRegistrationUid", false); }
			set { SetRowValue<System.Guid>("DralanoDataExchangeProviderRegistrationUid", value, false); }
		}
		/// <summary>
		/// Read as a plain enum here; DefaultEMPlaceofServiceIDNull below is the form that can
		/// report an unset cell.
		/// </summary>
		public virtual DefaultEMPlaceofServiceIDs DefaultEMPlaceofServiceID
		{
			get { return GetRowValue<DefaultEMPlaceofServiceIDs>("DefaultEMPlaceofServiceID", false); }
			set { SetRowValue<DefaultEMPlaceofServiceIDs>("DefaultEMPlaceofServiceID", value, false); }
		}
		/// <summary>
		/// Same locked DBNull pattern as ProviderLicenseNull. An enum value with underlying number
		/// 0 is stored, not cleared.
		/// </summary>
		public virtual System.Nullable<DefaultEMPlaceofServiceIDs> DefaultEMPlaceofServiceIDNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object rowValue = base.Row["DefaultEMPlaceofServiceID"];
					if (rowValue == DBNull.Value)
						return default(System.Nullable<DefaultEMPlaceofServiceIDs>);
					return DefaultEMPlaceofServiceID;
				});
			}
			set
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null || value == default(System.Nullable<DefaultEMPlaceofServiceIDs>))
						base.Row["DefaultEMPlaceofServiceID"] = DBNull.Value;
					else
						DefaultEMPlaceofServiceID = value.Value;
				});
			}
		}
		public virtual System.Boolean AutoLinkingDiagnosisProblem
		{
			get { return GetRowValue<System.Boolean>("AutoLinkingDiagnosisProblem", true); }
			set { SetRowValue<System.Boolean>("AutoLinkingDiagnosisProblem", value, true); }
		}
		public virtual System.Guid DefaultBillingProviderUid
		{
			get { return GetRowValue<System.Guid>("DefaultBillingProviderUid", false); }
			set { SetRowValue<System.Guid>("DefaultBillingProviderUid", value, false); }
		}
		public virtual System.String IdentityVerification
		{
			get { return GetRowValue<System.String>("IdentityVerification", false); }
			set { SetRowValue<System.String>("IdentityVerification", value, false); }
		}
		public virtual System.Guid CDSCatalogUid
		{
			get { return GetRowValue<System.Guid>("CDSCatalogUid", false); }
			set { SetRowValue<System.Guid>("CDSCatalogUid", value, false); }
		}
		public virtual System.Guid DiagnosisRangePlanUid
		{
			get { return GetRowValue<System.Guid>("DiagnosisRangePlanUid", false); }
			set { SetRowValue<System.Guid>("DiagnosisRangePlanUid", value, false); }
		}
		public virtual System.Guid KdbConfigurationUid
		{
			get { return GetRowValue<System.Guid>("KdbConfigurationUid", false); }
			set { SetRowValue<System.Guid>("KdbConfigurationUid", value, false); }
		}
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		/// <summary>
		/// The only DateTime column here that passes true as the flag and has no Null companion. It
		/// uses the same UTC-in, local-out conversion and MinValue rule as the other DateTime
		/// columns.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { System.DateTime temp = GetRowValue<System.DateTime>("LastModifiedDate", true); return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime(); }
			set { System.DateTime temp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (temp == DateTime.MinValue) ? temp : temp.ToUniversalTime(), true); }
		}
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		public virtual System.Boolean UseTelemedicine
		{
			get { return GetRowValue<System.Boolean>("UseTelemedicine", true); }
			set { SetRowValue<System.Boolean>("UseTelemedicine", value, true); }
		}
		public virtual System.Boolean IsLicensedForTelehealth
		{
			get { return GetRowValue<System.Boolean>("IsLicensedForTelehealth", true); }
			set { SetRowValue<System.Boolean>("IsLicensedForTelehealth", value, true); }
		}
		public virtual System.Boolean DrugSearchIncludeInactive
		{
			get { return GetRowValue<System.Boolean>("DrugSearchIncludeInactive", true); }
			set { SetRowValue<System.Boolean>("DrugSearchIncludeInactive", value, true); }
		}
		/// <summary>
		/// This enum column passes false as the flag, like ProviderLicense and
		/// DefaultEMPlaceofServiceID, but has no Null companion. An unset cell can only be read
		/// through GetRowValue's own handling.
		/// </summary>
		public virtual HCCDenialResponseConfigurationIds HCCDenialResponseConfigurationId
		{
			get { return GetRowValue<HCCDenialResponseConfigurationIds>("HCCDenialResponseConfigurationId", false); }
			set { SetRowValue<HCCDenialResponseConfigurationIds>("HCCDenialResponseConfigurationId", value, false); }
		}
	}
}
