/*
 * Routes a single named write to one column of a provider record. The incoming object is converted
 * to that column's type and assigned through the typed property, or, when a scalar or text value
 * is null, DBNull is written directly into the row under the table's write lock. Each case handles
 * exactly one field and then stops. There is no shared state beyond the row and the lock, and no
 * call order is required. Any name that is not matched is delegated to the base entity class, so
 * this override only adds names on top of the inherited handling.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Framework;
	using System;
	using Neo.Core;

	public partial class ProviderBase : EntityObject<Provider> , IHasCustomType
	{

        /// <summary>
        /// Sets one column of this record by its field name, converting the incoming object to that
        /// column's type. Each field follows one of three null rules. Nullable scalars and text
        /// clear the column to DBNull. Link keys become Guid.Empty. The two object-valued fields
        /// take null as it is. A name not listed here falls through to the base entity logic.
        /// Conversion failures are not caught, so callers see InvalidCastException, FormatException
        /// or OverflowException from Convert.ChangeType.
        /// </summary>
        public override void SetProperty(String propName, Object value)
        {
            // Dispatch uses an ordinal string switch over the exact column names. Each case
            // performs one assignment or one DBNull write and then breaks, so a single call never
            // touches more than one column. Only a null reference takes the clearing branch. A
            // DBNull.Value argument is not treated as null: it goes through Convert.ChangeType,
            // which throws InvalidCastException for Boolean, Int16, DateTime and Guid targets.
            switch (propName)
            {
				case "PersonUid":
				{
					// A null key becomes Guid.Empty and is stored through the property, so the
					// column holds an empty key rather than DBNull. Guid does not implement
					// IConvertible, so Convert.ChangeType only accepts a value that is already a
					// Guid. A Guid passed as a string, such as "3f2c…", throws
					// InvalidCastException here.
					PersonUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				// Boolean fields accept anything Convert.ChangeType can turn into a Boolean. A
				// string goes through Boolean.Parse, so " TRUE " becomes true, while "1" or "yes"
				// throw FormatException. Numbers convert by comparison with zero, so 0 gives false
				// and 5 or -1 give true. A value that is already a Boolean is returned unchanged.
				case "Inactive":
				{
					if (value == null)
					{
						// A null clears the column by writing DBNull straight into the row,
						// bypassing the Inactive property and anything its setter does. The write
						// is wrapped in the entity lock for this table so it follows the same
						// locking as other row writes. The lambda returns the assigned value, so
						// it is passed as a function that yields a result.
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							// The chained assignment stores DBNull in the row cell and also
							// captures it in a local, so the lambda has a value to return. The
							// cell write is the real effect. The returned DBNull is not used by
							// this method.
							Object __ = Row["Inactive"] = DBNull.Value;
							return __;
						});
					}
					else
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				// Enum-typed fields convert in two steps. Convert.ChangeType produces a boxed
				// Int16, and the cast then unboxes it as the enum. For example, an int 3 becomes
				// short 3 and then the enum member whose numeric value is 3, even if no member is
				// defined for 3. The unbox succeeds only when the enum's underlying type is Int16;
				// otherwise it throws InvalidCastException.
				case "ProviderRoleID":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["ProviderRoleID"] = DBNull.Value;
							return __;
						});
					}
					else
						ProviderRoleID = (ProviderRoleIDs)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				// Same Boolean rules as Inactive: null clears the cell, and any other value must
				// convert to Boolean or the call throws.
				case "IsBillingProvider":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["IsBillingProvider"] = DBNull.Value;
							return __;
						});
					}
					else
						IsBillingProvider = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "IsReferringProvider":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["IsReferringProvider"] = DBNull.Value;
							return __;
						});
					}
					else
						IsReferringProvider = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				// Int16 fields narrow through Convert.ToInt16. Doubles and decimals round to the
				// nearest even integer, so 2.5 stores 2 and 3.5 stores 4. A string must be an
				// integer literal, so "12" works and "12.0" throws FormatException. Values outside
				// -32768..32767, such as 40000, throw OverflowException before the property is
				// touched.
				case "FTE":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["FTE"] = DBNull.Value;
							return __;
						});
					}
					else
						FTE = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				// Enum field stored as Int16, with the same two-step conversion as ProviderRoleID.
				// A string such as "2" parses to 2 before the cast, but an enum member name given
				// as a string throws FormatException, because Int16 parsing accepts only digits.
				case "ProviderLicense":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["ProviderLicense"] = DBNull.Value;
							return __;
						});
					}
					else
						ProviderLicense = (ProviderLicenses)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				// Link keys never write DBNull here. Both null and Guid.Empty end up as Guid.Empty
				// through the property, so after this call a caller cannot tell a cleared key from
				// one that was explicitly set to empty.
				case "DefaultProviderCareTypeUid":
				{
					DefaultProviderCareTypeUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "DefaultServiceSiteUid":
				{
					DefaultServiceSiteUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "FinancialCenterUid":
				{
					FinancialCenterUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "FeeScheduleUid":
				{
					FeeScheduleUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				// Another enum backed by Int16. A null clears the cell to DBNull instead of
				// storing the enum's zero value, so reading the property afterward depends on how
				// the property getter treats DBNull.
				case "SignatureTypeId":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["SignatureTypeId"] = DBNull.Value;
							return __;
						});
					}
					else
						SignatureTypeId = (SignatureTypeIds)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				// Hour counts share the Int16 range. For example, 720 hours fits, but 40000 throws
				// OverflowException rather than being clamped.
				case "ReplicationAppointmentHours":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["ReplicationAppointmentHours"] = DBNull.Value;
							return __;
						});
					}
					else
						ReplicationAppointmentHours = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				case "ReplicationRemovePatientHours":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["ReplicationRemovePatientHours"] = DBNull.Value;
							return __;
						});
					}
					else
						ReplicationRemovePatientHours = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				// Size values in kilobytes are capped by Int16 at 32767, so a value like 50000
				// throws OverflowException instead of being stored.
				case "ReplicationAttachmentSizeKB":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["ReplicationAttachmentSizeKB"] = DBNull.Value;
							return __;
						});
					}
					else
						ReplicationAttachmentSizeKB = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				case "AutoLearnCommonProblemPallet":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["AutoLearnCommonProblemPallet"] = DBNull.Value;
							return __;
						});
					}
					else
						AutoLearnCommonProblemPallet = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "EMCodeReminder":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["EMCodeReminder"] = DBNull.Value;
							return __;
						});
					}
					else
						EMCodeReminder = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "ePrescribeWarning":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["ePrescribeWarning"] = DBNull.Value;
							return __;
						});
					}
					else
						ePrescribeWarning = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "PrintPrescriptionsOnCheckout":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["PrintPrescriptionsOnCheckout"] = DBNull.Value;
							return __;
						});
					}
					else
						PrintPrescriptionsOnCheckout = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "DefaultListInFNC":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["DefaultListInFNC"] = DBNull.Value;
							return __;
						});
					}
					else
						DefaultListInFNC = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				case "ROSOrder":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["ROSOrder"] = DBNull.Value;
							return __;
						});
					}
					else
						ROSOrder = (ROSOrders)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				case "RxThermalPrinter":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["RxThermalPrinter"] = DBNull.Value;
							return __;
						});
					}
					else
						RxThermalPrinter = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "ClinicCenterUid":
				{
					ClinicCenterUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "TranscriptionistUid":
				{
					TranscriptionistUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "SpecialtyUid":
				{
					SpecialtyUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				// Text fields convert through the value's own string conversion with the current
				// culture. An int 42 becomes "42", and a double's decimal separator follows the
				// culture. An empty string is kept as empty text and does not clear the column,
				// because only null reaches the DBNull branch. An object that does not implement
				// IConvertible and is not already a string throws InvalidCastException.
				case "ETIN":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["ETIN"] = DBNull.Value;
							return __;
						});
					}
					else
						ETIN = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

				// Same text rules as ETIN. Passing DBNull.Value instead of null stores an empty
				// string, since DBNull's string conversion yields empty text rather than clearing
				// the cell.
				case "EClaimSiteTaxID":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["EClaimSiteTaxID"] = DBNull.Value;
							return __;
						});
					}
					else
						EClaimSiteTaxID = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

				case "MandatoryCosignature":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["MandatoryCosignature"] = DBNull.Value;
							return __;
						});
					}
					else
						MandatoryCosignature = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "SupervisingPrescriptionSignatureSource":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["SupervisingPrescriptionSignatureSource"] = DBNull.Value;
							return __;
						});
					}
					else
						SupervisingPrescriptionSignatureSource = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "CanSignRx":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["CanSignRx"] = DBNull.Value;
							return __;
						});
					}
					else
						CanSignRx = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "DefaultReviewerUid":
				{
					DefaultReviewerUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "RxReportRdlUid":
				{
					RxReportRdlUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "ScheduleIIRxReportRdlUid":
				{
					ScheduleIIRxReportRdlUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				// Date fields accept a DateTime as it is or a string parsed with the current
				// culture, so "03/04/2020" can mean different days under different cultures.
				// Numeric input, such as an int tick count, throws InvalidCastException because
				// Convert has no number-to-DateTime path.
				case "MedicationReportLastRun":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["MedicationReportLastRun"] = DBNull.Value;
							return __;
						});
					}
					else
						MedicationReportLastRun = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				}
				break;

				case "UsePracticeSettingsBillingAddress":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["UsePracticeSettingsBillingAddress"] = DBNull.Value;
							return __;
						});
					}
					else
						UsePracticeSettingsBillingAddress = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "UsePracticeSettingsMaintenaceDrugCls":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["UsePracticeSettingsMaintenaceDrugCls"] = DBNull.Value;
							return __;
						});
					}
					else
						UsePracticeSettingsMaintenaceDrugCls = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "ClaimProviderCorporationUid":
				{
					ClaimProviderCorporationUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				// Notes follows the text rules. Any length is passed to the property as given, and
				// nothing here trims or limits it.
				case "Notes":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["Notes"] = DBNull.Value;
							return __;
						});
					}
					else
						Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

				case "ExternalID":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["ExternalID"] = DBNull.Value;
							return __;
						});
					}
					else
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

				case "AutoLinkDxCpt":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["AutoLinkDxCpt"] = DBNull.Value;
							return __;
						});
					}
					else
						AutoLinkDxCpt = (AutoLinkDxCpts)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				// This status is a plain Int16, not an enum, so any value in the Int16 range is
				// accepted without checking it against a set of known statuses.
				case "SuperbillStatusID":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["SuperbillStatusID"] = DBNull.Value;
							return __;
						});
					}
					else
						SuperbillStatusID = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				case "ConsultingProvider":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["ConsultingProvider"] = DBNull.Value;
							return __;
						});
					}
					else
						ConsultingProvider = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				// Link key with the Guid.Empty rule. The value must already be a Guid; a string
				// form of a key throws InvalidCastException.
				case "AuthorizationGroupUid":
				{
					AuthorizationGroupUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "AuthorizationReviewerUid":
				{
					AuthorizationReviewerUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "DrugScreeningCriteria":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["DrugScreeningCriteria"] = DBNull.Value;
							return __;
						});
					}
					else
						DrugScreeningCriteria = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

				// Boolean flag with the same null-to-DBNull and Parse rules as Inactive.
				case "UseDALNELIO":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["UseDALNELIO"] = DBNull.Value;
							return __;
						});
					}
					else
						UseDALNELIO = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "AutoAddMedicationReport":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["AutoAddMedicationReport"] = DBNull.Value;
							return __;
						});
					}
					else
						AutoAddMedicationReport = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "EduFormAssociationUid":
				{
					EduFormAssociationUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "PayToProviderCorporationUid":
				{
					PayToProviderCorporationUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "Initials":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["Initials"] = DBNull.Value;
							return __;
						});
					}
					else
						Initials = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

				// Enum backed by Int16, converted the same way as ProviderRoleID. An out-of-range
				// number like 70000 fails during the Int16 step with OverflowException, not at the
				// enum cast.
				case "DocumentFaxElection":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["DocumentFaxElection"] = DBNull.Value;
							return __;
						});
					}
					else
						DocumentFaxElection = (DocumentFaxElections)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				case "RouteDocumentFaxErrorToUserUid":
				{
					RouteDocumentFaxErrorToUserUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "DefaultCoverageTypeUid":
				{
					DefaultCoverageTypeUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "DefaultLabOrderTaskMsgRecvrUid":
				{
					DefaultLabOrderTaskMsgRecvrUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "AutoSendLabOrderMsgs":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["AutoSendLabOrderMsgs"] = DBNull.Value;
							return __;
						});
					}
					else
						AutoSendLabOrderMsgs = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "UsePracticeSettingseRxDownloadSetting":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["UsePracticeSettingseRxDownloadSetting"] = DBNull.Value;
							return __;
						});
					}
					else
						UsePracticeSettingseRxDownloadSetting = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				// Stored as text even though it reads like a setting. Nothing here validates the
				// string's contents, so any convertible value is accepted as written.
				case "eRxDownloadSetting":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["eRxDownloadSetting"] = DBNull.Value;
							return __;
						});
					}
					else
						eRxDownloadSetting = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

				case "AutoCheckNoteComplete":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["AutoCheckNoteComplete"] = DBNull.Value;
							return __;
						});
					}
					else
						AutoCheckNoteComplete = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "RoutePatientMessages":
				{
					// Unlike the other fields, this is a plain cast with no null branch and no
					// conversion. A value of any other type throws InvalidCastException, and null
					// is handed to the property as it is.
					RoutePatientMessages = (PatientMessagesToUserGroup)value;
				}
				break;

				// Boolean default for a checkbox-style option. Null leaves the cell as DBNull, so
				// the row can end up with three states: true, false or unset.
				case "DefaultCheckDischargePatient":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["DefaultCheckDischargePatient"] = DBNull.Value;
							return __;
						});
					}
					else
						DefaultCheckDischargePatient = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "DefaultCheckSendPrescriptions":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["DefaultCheckSendPrescriptions"] = DBNull.Value;
							return __;
						});
					}
					else
						DefaultCheckSendPrescriptions = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "DefaultCheckSendLabOrders":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["DefaultCheckSendLabOrders"] = DBNull.Value;
							return __;
						});
					}
					else
						DefaultCheckSendLabOrders = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "AllowProcedureWithoutDiag":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["AllowProcedureWithoutDiag"] = DBNull.Value;
							return __;
						});
					}
					else
						AllowProcedureWithoutDiag = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				// Group link key. Null becomes Guid.Empty through the property, as with the other
				// key fields.
				case "RouteVisitBillingMessageToUserGroupUid":
				{
					RouteVisitBillingMessageToUserGroupUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "RouteNUSBVisitBillingMessageToUserGroupUid":
				{
					RouteNUSBVisitBillingMessageToUserGroupUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "SendCanelServiceOrderMessage":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["SendCanelServiceOrderMessage"] = DBNull.Value;
							return __;
						});
					}
					else
						SendCanelServiceOrderMessage = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "UsePracticeSettingsPatientEmails":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["UsePracticeSettingsPatientEmails"] = DBNull.Value;
							return __;
						});
					}
					else
						UsePracticeSettingsPatientEmails = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "PatientEmails":
				{
					// Plain cast with no conversion and no null branch, as for
					// RoutePatientMessages. The value must already be of this type.
					PatientEmails = (PatientInternetEmails)value;
				}
				break;

				case "ValidateBillingTime":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["ValidateBillingTime"] = DBNull.Value;
							return __;
						});
					}
					else
						ValidateBillingTime = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				// Date field with the DateTime conversion described for MedicationReportLastRun. A
				// DateTimeOffset does not convert and throws InvalidCastException.
				case "DralanoDataExchangeRegistrationLastUpdate":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["DralanoDataExchangeRegistrationLastUpdate"] = DBNull.Value;
							return __;
						});
					}
					else
						DralanoDataExchangeRegistrationLastUpdate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				}
				break;

				case "DralanoDataExchangeProviderRegistrationUid":
				{
					DralanoDataExchangeProviderRegistrationUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				// Enum backed by Int16, converted the same way as ProviderRoleID. A boxed byte or
				// long within range also works, because the Int16 step runs first.
				case "DefaultEMPlaceofServiceID":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["DefaultEMPlaceofServiceID"] = DBNull.Value;
							return __;
						});
					}
					else
						DefaultEMPlaceofServiceID = (DefaultEMPlaceofServiceIDs)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				case "AutoLinkingDiagnosisProblem":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["AutoLinkingDiagnosisProblem"] = DBNull.Value;
							return __;
						});
					}
					else
						AutoLinkingDiagnosisProblem = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "DefaultBillingProviderUid":
				{
					DefaultBillingProviderUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				// Text field. A non-null value is converted to a string and stored as given, so an
				// empty string is kept rather than cleared.
				case "IdentityVerification":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["IdentityVerification"] = DBNull.Value;
							return __;
						});
					}
					else
						IdentityVerification = (System.String)Convert.ChangeType(value, typeof(System.String));
				}
				break;

				case "CDSCatalogUid":
				{
					CDSCatalogUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "DiagnosisRangePlanUid":
				{
					DiagnosisRangePlanUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "KdbConfigurationUid":
				{
					KdbConfigurationUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				// Plain Int16 value. Boolean true converts to 1 and false to 0 through
				// Convert.ToInt16.
				case "UserDefined":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["UserDefined"] = DBNull.Value;
							return __;
						});
					}
					else
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				// The modification date is set only from the value passed in. This method does not
				// stamp the current time, so a caller that wants an updated timestamp has to
				// supply one.
				case "LastModifiedDate":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["LastModifiedDate"] = DBNull.Value;
							return __;
						});
					}
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				}
				break;

				// Link key with the Guid.Empty rule, so clearing it does not produce DBNull.
				case "LastModifiedByUid":
				{
					LastModifiedByUid = (Guid)Convert.ChangeType(value ?? (Object)Guid.Empty, typeof(Guid));
				}
				break;

				case "UseTelemedicine":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["UseTelemedicine"] = DBNull.Value;
							return __;
						});
					}
					else
						UseTelemedicine = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "IsLicensedForTelehealth":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["IsLicensedForTelehealth"] = DBNull.Value;
							return __;
						});
					}
					else
						IsLicensedForTelehealth = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				case "DrugSearchIncludeInactive":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["DrugSearchIncludeInactive"] = DBNull.Value;
							return __;
						});
					}
					else
						DrugSearchIncludeInactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

				// Enum backed by Int16, the last of that kind in the switch. The same unboxing
				// rule applies.
				case "HCCDenialResponseConfigurationId":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["HCCDenialResponseConfigurationId"] = DBNull.Value;
							return __;
						});
					}
					else
						HCCDenialResponseConfigurationId = (HCCDenialResponseConfigurationIds)Convert.ChangeType(value, typeof(System.Int16));
				}
				break;

				// Last explicit case. Boolean conversion and null clearing work as in the earlier
				// flags.
				case "IsLicensedForAMBI":
				{
					if (value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => 
						{
							Object __ = Row["IsLicensedForAMBI"] = DBNull.Value;
							return __;
						});
					}
					else
						IsLicensedForAMBI = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
				}
				break;

                default:
                    // Names not matched above, including names that differ only in letter case,
                    // are handled by the base entity logic. This is a plain string switch, so
                    // matching is case-sensitive and "inactive" does not reach the Inactive case.
                    base.SetProperty(propName, value);
                    break;
            }

            // Every path reaches this point after a single assignment or the base call, unless a
            // conversion or cast has already thrown.
            return;
        }
	}
}
