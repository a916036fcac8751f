/*
 * Adds lookups and derived values to the MedicationSIG record for medication status, e-prescribing
 * fields and display text. Most getters combine the row with its SIGDetail children and its first
 * patient link or visit link. These come from per-instance lists filled by SetMedicationSIGCache,
 * or else from the relationship lists. The controlled schedule, provider directory, unit of
 * measure and hazardous status are each remembered per instance against the ids they depend on,
 * while the unit-of-measure name and code maps are static and loaded from the database on first
 * use. Setting DrugScreeningResult creates an Audit object instead of storing the value on the
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework;
using Neo.Framework;
using Neo.Core.Util;
using Neo.Database;
using System.Text;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Linq;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Xml;
using System.Xml;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for MedicationSIG.
	/// </summary>
	public class MedicationSIG : MedicationSIGBase
	{
		/// <summary>
		/// The audit type to write to the audit table. 
		/// <remarks>The constant was added after the release of EPIC 3.0 so that we do not have to 
		/// change any of the strings that are stored in the database.</remarks>
		/// </summary>
		public const string AuditType = "drug-screeningresult";

		/// <summary>
		/// Remembers the last medid looked up for a unit of measure, paired with _prevUOMUid.
		/// DefaultSIGQuantityUnitOfMeasure reads and writes both fields directly, and
		/// LookupSIGQuantityUnitOfMeasure passes them by ref, so the two share one memo per
		/// instance.
		/// </summary>
		int _prevMEDID;

		/// <summary>
		/// Static maps filled by AllocateUomDictionaries from active, non-user-defined units.
		/// uomToUid and uomToCode are keyed by lowercased unit name, and codeToUom by uppercased
		/// code. Every instance shares them, and they are loaded whenever uomToUid or codeToUom is
		/// found null.
		/// </summary>
		static Dictionary<string, Guid> uomToUid;
		static Dictionary<string, string> uomToCode;
		static Dictionary<string, string> codeToUom;

		/// <summary>
		/// When non-null, these lists stand in for the SIGDetail, patient-link and visit-link
		/// relationship lists in AllSIGDetail and the First... getters. They stay null until
		/// SetMedicationSIGCache or one of the Set...Cache methods runs, and null versus empty
		/// means different things to those getters.
		/// </summary>
		IEntityObjectList<SIGDetail> _cacheSIGDetail;
		IEntityObjectList<RelPatientMedication> _cacheRelPatientMedication;
		IEntityObjectList<RelVisitMedication> _cacheRelVisitMedication;

		/// <summary>
		/// Memo for ScheduleEPCS: the computed schedule number plus the medid, provider, service
		/// site and pharmacy it was computed for. A null _cacheScheduleEPCS means nothing is
		/// cached, whatever the key fields hold.
		/// </summary>
		int? _cacheScheduleEPCS;
		int _cacheScheduleMedid;
		Guid _cacheScheduleProviderUid;
		Guid _cacheScheduleServiceSiteUid;
		Guid _cacheSchedulePharmacyUid;

		/// <summary>
		/// Memo for the ProviderDirectory getter, keyed by provider and service site. The directory
		/// is held only as its Uid and fetched again on a hit; Guid.Empty records that the last
		/// lookup found no directory.
		/// </summary>
		Guid _cacheProviderUid = Guid.Empty;
		Guid _cacheServiceSiteUid = Guid.Empty;
		Guid _cacheProviderDirectoryUid = Guid.Empty;

		#region Constructors

		/// <summary>
		/// This constructor should not be used to create a new object, it is meant to be used by reflection 
		/// (FetchLevel3 calls this constructor).
		/// </summary>
		/// <param name="row"></param>
		/// <param name="context"></param>
		protected internal MedicationSIG(DataRow row, ObjectContext context) : base(row, context) { }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override object GetProperty(string propName)
		{
			// Routes these names to the overrides and computed getters below, so name-based reads
			// get the looked-up DEA class, the schedule tag and the supervising provider's DEA and
			// NPI. Any other name falls through to the base record.
			switch (propName)
			{
				case "FederalDEAClassCode": return FederalDEAClassCode;
				case "IsSampleGiven": return IsSampleGiven;
				case "IsAdministered": return IsAdministered;
				case "DrugScreeningResult": return DrugScreeningResult;
				case "SupervisingProviderDEA": return SupervisingProviderDEA;
				case "SupervisingProviderNPI": return SupervisingProviderNPI;
					case "ControlledScheduleTag": return ControlledScheduleTag;
			default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		public override void SetProperty(string propName, object value)
		{
			// Handles only four names; every other name, including read-only computed ones such as
			// ControlledScheduleTag, goes to base.SetProperty. Setting DrugScreeningResult here
			// therefore writes an audit entry rather than a column.
			switch (propName)
			{
				case "FederalDEAClassCode":
					FederalDEAClassCode = (string) value;
					break;
				case "IsSampleGiven":
					// Convert.ChangeType accepts any IConvertible value, so a string "true" or a
					// number both become bool. A null value cannot be converted to bool and
					// throws.
					IsSampleGiven = (bool) Convert.ChangeType(value, typeof (bool));
					break;
				case "IsAdministered":
					IsAdministered = (bool) Convert.ChangeType(value, typeof (bool));
					break;
				case "DrugScreeningResult":
					DrugScreeningResult = (string) value;
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// <see cref="MedicationSIGBase.FederalDEAClassCode"/>
		/// </summary>
		public override string FederalDEAClassCode
		{
			get
			{
				// The schedule information is no longer stored in the table, it is stored in the CP_FDB_Dispensable table. 
				// Newer records will have the schedule information but some older records do not so we will do the lookup here. 
				if (string.IsNullOrEmpty(base.FederalDEAClassCode) && FDB_MEDID > 0)
				{
					// Older rows lack the class code, so it is read from the dispensable record
					// with the same medid and written back to the row. Later reads then skip the
					// query. If no dispensable exists, the query is repeated on every read and
					// null or empty is returned.
					FDB_Dispensable dispensable = new FDB_DispensableFactory(Context).FindFirst("medid = {0}", FDB_MEDID);
					if (dispensable != null)
					{
						base.FederalDEAClassCode = dispensable.reffederaldeaclasscode;
					}
				}
				return base.FederalDEAClassCode;
			}
			set { base.FederalDEAClassCode = value; }
		}

		/// <summary>
		/// Keeps setting of RelVisitMedicationBase.IsfulfillmentMethodGiven in sync with IsSampleGiven.
		/// </summary>
		public override bool IsSampleGiven
		{
			get { return base.IsSampleGiven; }
			set
			{
				// Mirrors the flag onto the first visit link's fulfillment method and stamps it
				// with the local time. Clearing the flag resets the method only while it still
				// says SampleGiven, so clearing it after IsAdministered was set leaves
				// Administered in place. Without a visit link only the row flag changes.
				if (FirstRelVisitMedication != null)
				{
					if (value)
					{
						FirstRelVisitMedication.FulfillmentMethod = RelVisitMedicationBase.FulfillmentMethods.SampleGiven;
						FirstRelVisitMedication.FulfillmentDateTime = DateTime.Now;
					}
					else if (FirstRelVisitMedication.FulfillmentMethod == RelVisitMedicationBase.FulfillmentMethods.SampleGiven)
					{
						FirstRelVisitMedication.FulfillmentMethod = RelVisitMedicationBase.FulfillmentMethods.None;
						FirstRelVisitMedication.FulfillmentDateTimeNull = null;
					}
				}
				base.IsSampleGiven = value;
			}
		}

		/// <summary>
		/// Keeps setting of RelVisitMedicationBase.IsFulfillmentMethodAdministered in sync withC IsAdministered.
		/// </summary>
		public override bool IsAdministered
		{
			get { return base.IsAdministered; }
			set
			{
				// Same rule as IsSampleGiven, but for Administered. Both flags share the single
				// FulfillmentMethod field, so setting one true overwrites the method set by the
				// other without clearing the other flag.
				if (FirstRelVisitMedication != null)
				{
					if (value)
					{
						FirstRelVisitMedication.FulfillmentMethod = RelVisitMedicationBase.FulfillmentMethods.Administered;
						FirstRelVisitMedication.FulfillmentDateTime = DateTime.Now;
					}
					else if (FirstRelVisitMedication.FulfillmentMethod == RelVisitMedicationBase.FulfillmentMethods.Administered)
					{
						FirstRelVisitMedication.FulfillmentMethod = RelVisitMedicationBase.FulfillmentMethods.None;
						FirstRelVisitMedication.FulfillmentDateTimeNull = null;
					}
				}
				base.IsAdministered = value;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public override string DrugScreeningResult
		{
			// The getter never returns a stored result. The value is kept only in the audit table
			// written by the setter.
			get { return null; }
			set
			{
				// The column is nulled first, so the screening result is never stored on this row.
				// SetDrugScreeningResult then records the given value as a new audit entry tied to
				// the SIG and its patient.
				base.DrugScreeningResult = null;
				SetDrugScreeningResult(value);
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// 
		/// </summary>
		/// <param name="objectContext"></param>
		/// <returns></returns>
		public override IEntityObject Clone(ObjectContext objectContext)
		{
			// base.Clone copies this row into objectContext. Each existing SIGDetail is then
			// cloned into the same context and repointed to the clone's Uid. The details come from
			// the relationship list, not the cached list, so they are read even when
			// SetMedicationSIGCache has run.
			MedicationSIG clone = (MedicationSIG) base.Clone(objectContext);
			IEntityObjectList<SIGDetail> sigDetails = SIGDetailMedicationSIG.GetReadOnlyList();
			foreach (SIGDetail sigDetail in sigDetails)
			{
				SIGDetail clonedSigDetail = (SIGDetail) sigDetail.Clone(objectContext);
				clonedSigDetail.MedicationSIGUid = clone.MedicationSIGUid;
			}
			return clone;
		}


		/// <summary>
		/// Determines drugId
		/// </summary>
		/// <returns></returns>
		public Guid GetDrugId()
		{
			// Uses this row's FDB_MEDID and DrugName; see the static overload for how the sign of
			// the medid selects the lookup.
			return GetDrugId(Context, FDB_MEDID, DrugName);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="context"></param>
		/// <param name="FDB_MEDID"></param>
		/// <param name="drugName"></param>
		/// <returns></returns>
		public static Guid GetDrugId(ObjectContext context, int FDB_MEDID, string drugName)
		{
			// The sign of the medid picks the source. A positive medid becomes a synthetic
			// dispensable Uid with no database query. A negative one is looked up as a
			// ListMedication medid. Zero is treated as a user-defined drug and matched by name. A
			// missing list entry yields Guid.Empty.
			if (FDB_MEDID > 0)
			{
				return medid2DispensableUid(FDB_MEDID);
			}
			else if (FDB_MEDID < 0)
			{
				ListMedication tmp = new ListMedicationFactory(context).FindFirst("medid = {0}", FDB_MEDID);
				return tmp != null ? tmp.MedicationUid : Guid.Empty;
			}
			else
			{
				// user defined
				ListMedication tmp = new ListMedicationFactory(context).FindFirst("Name = {0}", drugName);
				// A name lookup returns the first match only, so two list medications with the
				// same name resolve to whichever FindFirst returns.
				return tmp != null ? tmp.MedicationUid : Guid.Empty;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="x"></param>
		/// <returns></returns>
		public static Guid medid2DispensableUid(int x)
		{
			// Builds a Guid from a number by overwriting as many trailing characters of the
			// Guid.Empty text as the decimal digits of |x| need. A medid and its negation
			// therefore map to the same Guid. Math.Abs(int.MinValue) throws OverflowException.
			string s = Convert.ToUInt32(Math.Abs(x)).ToString();
			string escapeUidPrefix = Guid.Empty.ToString();
			string escapeUidPrefix1 = escapeUidPrefix.Substring(0, escapeUidPrefix.Length - s.Length) + s;
			return new Guid(escapeUidPrefix1);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="visitDate"></param>
		/// <returns></returns>
		public MedicationStatus GetMedicationStatus(DateTime visitDate)
		{
			// DateTime.MinValue is rejected because every branch below compares against the visit
			// date.
			if (visitDate == DateTime.MinValue)
			{
				throw new DeveloperException("The visit date is not a valid date.");
			}
			MedicationStatus medicationStatus = MedicationStatus.None;
			// When the SIG has no overall start date, the start is borrowed in order from the
			// SIG's own visit, the first visit link's visit, the patient link's active date, and
			// finally the last modified date.
			NeoDate startDate = OverallStartDate;
			if (!startDate.HasValue)
			{
				if (VisitUid != Guid.Empty)
				{
					startDate = Visit.VisitDate;
				}
				else if (FirstRelVisitMedication != null && FirstRelVisitMedication.VisitUid != Guid.Empty)
				{
					// Owned by a Visit Record not a Patient & No SIG detail, so get the start date from the visit
					startDate = FirstRelVisitMedication.Visit.VisitDate;
				}
				else if (FirstRelPatientMedication != null && FirstRelPatientMedication.ActiveDate.HasValue)
				{
					startDate = FirstRelPatientMedication.ActiveDate;
				}
				else
				{
					// LastModifiedDate is the last resort, so a record with no dates at all still
					// has a start that the historical check can compare against.
					startDate = LastModifiedDate;
				}
			}

			// Use system min value as DateTime.MaxValue since StopDate is not required.
			NeoDate stopDate = DateTime.MaxValue;
			// Without an overall stop date the range stays open to DateTime.MaxValue, so every
			// stop-date test below passes for such records.
			if (OverallStopDate.HasValue)
			{
				stopDate = OverallStopDate;
			}

			// Assume a drug is not discontinued if the discontinued record date has not yet come;
			// as of this writing all null discontinued record dates are unconditionally updated
			// to the active date, but there could be many decisions as to what the discontinued
			// date is when this isn't true.
			bool isDiscontinued =
				DiscontinueReasonUid != Guid.Empty
				&& DiscontinueRecordDate.HasValue
				&& (DiscontinueRecordDate <= startDate);

			// If this is a pat med, check against start date
			if (FirstRelPatientMedication != null)
			{
				// Check drug warning date
				if (!IsActiveTimeRange(visitDate))
				{
					// Historical status
					if (visitDate.Date < startDate.DateTime.Date)
					{
						// Outside the patient link's active range, a visit before the start date
						// means the medication did not exist yet. A visit on or after the start
						// date means it has lapsed. Example: start on day 12 and visit on day 10
						// gives DoesNotExist; a visit on day 15 after the inactive date gives
						// Inactive.
						medicationStatus = MedicationStatus.DoesNotExist;
					}
					else
					{
						medicationStatus = MedicationStatus.Inactive;
					}
				}
				else if (DiscontinueReasonUid != Guid.Empty)
				{
					// A Deleted reason takes effect only from its record date on. Before that date
					// the medication can still read Active when the stop date is after the visit
					// date and the discontinuation was not recorded on or before the start date.
					if (DiscontinueReasonUid == SystemGuid.DiscontinueReason_Deleted)
					{
						// Check discontinued date if the discontinued reason is 'Deleted'
						if ((DiscontinueRecordDate.HasValue && DiscontinueRecordDate <= visitDate.Date))
						{
							medicationStatus = MedicationStatus.Deleted;
						}
						else if (stopDate.DateTime.Date > visitDate.Date && !isDiscontinued)
						{
							medicationStatus = MedicationStatus.Active;
						}
						else if (DiscontinueReasonUid == SystemGuid.DiscontinueReason_Refilled)
						{
							medicationStatus = MedicationStatus.InactiveRefilled;
						}
						else if (DiscontinueReasonUid == SystemGuid.DiscontinueReason_DC)
						{
							medicationStatus = MedicationStatus.InactiveDiscontinued;
						}
						else if (DiscontinueReasonUid == SystemGuid.DiscontinueReason_Deleted)
						{
							medicationStatus = MedicationStatus.Deleted;
						}
						else
						{
							medicationStatus = MedicationStatus.Inactive;
						}
					}
					else
					{
						// If not then check the stop date first
						if (stopDate.DateTime.Date > visitDate.Date && !isDiscontinued)
						{
							// The stop date must be strictly after the visit date here, and
							// isDiscontinued compares the discontinue record date with the start
							// date, not the visit date. Otherwise the status is taken from the
							// discontinue reason, with any unlisted reason giving plain Inactive.
							medicationStatus = MedicationStatus.Active;
						}
						else if (DiscontinueReasonUid == SystemGuid.DiscontinueReason_Refilled)
						{
							medicationStatus = MedicationStatus.InactiveRefilled;
						}
						else if (DiscontinueReasonUid == SystemGuid.DiscontinueReason_DC)
						{
							medicationStatus = MedicationStatus.InactiveDiscontinued;
						}
						else if (DiscontinueReasonUid == SystemGuid.DiscontinueReason_Deleted)
						{
							medicationStatus = MedicationStatus.Deleted;
						}
						else
						{
							medicationStatus = MedicationStatus.Inactive;
						}
					}
				}
				else if (FirstRelPatientMedication.IsDeletedDrug())
				{
					// With no discontinue reason, the patient link's own deleted check decides
					// before any date test.
					medicationStatus = MedicationStatus.Deleted;
				}
				else if (IsMaintenanceDrug)
				{
					// Maintenance Drugs stand out because they don't have a stop date.
					if (stopDate.DateTime.Date >= visitDate.Date)
					{
						// Unlike the discontinued path, a stop date equal to the visit date still
						// counts as Active. A maintenance drug past its stop date gets its own
						// status, which IsActiveDrug still treats as active.
						medicationStatus = MedicationStatus.Active;
					}
					else
					{
						medicationStatus = MedicationStatus.IsMaintenanceDrugPastStopDate;
					}
				}
				else
				{ // No Status, but has stopdate
					// Check Stop Date
					if (stopDate.DateTime.Date >= visitDate.Date)
					{
						// A stop date on or after the visit date is Active. Example: stop on day
						// 20 with a visit on day 20 is Active, and with a visit on day 21 it is
						// Inactive.
						medicationStatus = MedicationStatus.Active;
					}
					else
					{
						medicationStatus = MedicationStatus.Inactive;
					}
				}
			}
			else if (FirstRelVisitMedication != null && FirstRelVisitMedication.Visit.VisitDate == visitDate)
			{ // SIG
				// If the Status is None and Not Administered
				if (DiscontinueReasonUid == Guid.Empty && !IsAdministered)
				{
					// If its delete in a Visit SIG treat it like No data
					if (FirstRelVisitMedication.IsDelete)
					{
						// This visit branch is reached only without a patient link and when the
						// visit's date equals visitDate exactly, including any time part. A
						// deleted visit link wins over the date checks when no reason is set and
						// the drug was not administered.
						medicationStatus = MedicationStatus.Deleted;
					}
					else if (startDate.DateTime.Date <= visitDate.Date && stopDate.DateTime.Date >= visitDate.Date)
						// Check if there are dates in the SIG
						medicationStatus = MedicationStatus.Active;
					else
					{
						// Historical status
						if (visitDate.Date < startDate.DateTime.Date)
						{
							medicationStatus = MedicationStatus.DoesNotExist;
						}
						else
						{
							medicationStatus = MedicationStatus.Inactive;
						}
					}
				}
				else if (DiscontinueReasonUid != Guid.Empty && DiscontinueReasonUid == SystemGuid.DiscontinueReason_Refilled)
				{
					// An administered SIG with no discontinue reason skips this test and the next
					// two, and ends as Inactive.
					medicationStatus = MedicationStatus.InactiveRefilled;
				}
				else
				{
					if (DiscontinueReasonUid != Guid.Empty && DiscontinueReasonUid == SystemGuid.DiscontinueReason_DC)
					{
						medicationStatus = MedicationStatus.InactiveDiscontinued;
					}
					else if (DiscontinueReasonUid != Guid.Empty && DiscontinueReasonUid == SystemGuid.DiscontinueReason_Deleted)
					{
						medicationStatus = MedicationStatus.Deleted;
					}
					else
					{
						medicationStatus = MedicationStatus.Inactive;
					}
				}
			}

			// Status stays None when there is no patient link and the visit link is missing or its
			// date differs from visitDate. That case throws, so IsActiveDrug and DetailStatusText
			// throw with it.
			if (medicationStatus == MedicationStatus.None) // hitting the end of these checks without determining status
			{
				// This shouldn't happen.       		
				throw new DeveloperException("Missing a \"medication status\" logical path.");
			}
			else
			{
				return medicationStatus;
			}
		}

		/// <summary>
		/// <see cref="GetMedicationStatus"/>
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="stopDate"></param>
		/// <returns></returns>
		public void GetOverallStartStopDates(ref DateTime startDate, ref DateTime stopDate)
		{
			// Details are ordered by DisplayOrder, and the start comes from the first detail and
			// the stop from the last, not from the minimum and maximum dates. With no details, or
			// a null date, the caller's ref value is left as passed in.
			IEntityObjectList<SIGDetail> details = AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending);
			if (details.Count > 0)
			{
				if (!details[0].IsDBNullValue("ItemStartDate"))
				{
					startDate = details[0].ItemStartDate;
				}
				if (!details[details.Count - 1].IsDBNullValue("ItemStopDate"))
				{
					stopDate = details[details.Count - 1].ItemStopDate;
				}
			}
		}

		/// <summary>
		/// Get the route of a medication.
		/// </summary>
		/// <returns></returns>
		public ListMedicationRoute GetRoute()
		{
			// A blank route returns null without querying.
			if (string.IsNullOrWhiteSpace(Route))
			{
				return null;
			}

			ListMedicationRouteFactory factory = new ListMedicationRouteFactory(Context);

			ListMedicationRoute route;
			// The stored route text is tried against PatientInstructions, then PrescriptionText,
			// then Name, and the first match wins. This undoes SetRoute, which stores
			// PatientInstructions when present and Name otherwise.
			route = factory.FindFirst("PatientInstructions" + " = {0}", Route);
			if (route != null)
			{
				return route;
			}

			route = factory.FindFirst("PrescriptionText" + " = {0}", Route);
			if (route != null)
			{
				return route;
			}

			route = factory.FindFirst("Name" + " = {0}", Route);
			return route;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="visitDate"></param>
		/// <returns></returns>
		public bool IsActiveDrug(DateTime visitDate)
		{
			// A maintenance drug past its stop date counts as active. This call throws wherever
			// GetMedicationStatus throws.
			MedicationStatus status = GetMedicationStatus(visitDate);
			return status == MedicationStatus.Active || status == MedicationStatus.IsMaintenanceDrugPastStopDate;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="code9"></param>
		/// <param name="code10"></param>
		/// <returns></returns>
		public RelMedicationDiagnosis FindDiagnosis(string code9, string code10)
		{
			// The qualifier pairs each code with a NULL alternative and excludes rows with
			// IsDelete set. Only the first matching diagnosis linked to this SIG is returned, or
			// null when none matches.
			RelMedicationDiagnosis relMedicationDiagnosis =
				RelMedicationDiagnosisMedicationSIG.FindFirst(
					"(Code9 = NULL OR Code9 = {0}) AND (Code10 = NULL OR Code10 = {1}) AND IsDelete = false"
					, code9, code10);
			return relMedicationDiagnosis;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="medicationRoute"></param>
		public void SetRoute(ListMedicationRoute medicationRoute)
		{
			// A null route clears the field.
			if (medicationRoute == null)
			{
				Route = null;
				return;
			}

			string route = medicationRoute.Name;
			// Patient instructions replace the name only when present and not blank after
			// trimming.
			if (!medicationRoute.IsDBNullValue("PatientInstructions") && medicationRoute.PatientInstructions.Trim().Length > 0)
			{
				route = medicationRoute.PatientInstructions;
			}
			Route = route;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public double GetRemainingQuantity()
		{
			// The quantity comes from the first SIG detail only. Text that does not parse as a
			// double counts as zero, as does a missing detail.
			double quantity = 0;
			if (FirstSIGDetail != null)
			{
				if (!double.TryParse(FirstSIGDetail.Quantity, out quantity))
				{
					quantity = 0;
				}
			}

			DateTime startDate = this.OverallStartDate;
			DateTime stopDate = this.OverallStopDate;

			// The prescribed span counts both ends, so equal start and stop dates give one day.
			// Example: start on day 1 and stop on day 30 gives 29 + 1 = 30 days.
			TimeSpan fullquantityinterval = stopDate - startDate;
			int fullquantityintervaldays = fullquantityinterval.Days + 1;

			if (quantity < 0)
			{
				quantity = 0;
			}
			double dailyquantity = quantity;
			if (fullquantityintervaldays > 0)
			{
				// The zero or negative span check keeps a stop date before the start date from
				// dividing by zero; the daily amount is then the whole quantity.
				dailyquantity = quantity / fullquantityintervaldays;
			}

			NeoDate today = NeoDate.Today;
			// The remaining days also count today. Example: a quantity of 30 over 30 days is 1 per
			// day, and with today on day 21 and stop on day 30 there are 10 days left, giving 10.
			// A stop date before today yields a negative result. Math.Round rounds halves to even.
			TimeSpan remainingQuantityinterval = stopDate - today;
			int remainingquantityintervaldays = remainingQuantityinterval.Days + 1;
			quantity = Math.Round(remainingquantityintervaldays * dailyquantity);

			return quantity;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="oSource"></param>
		public void CloneDrugScreeningResult(MedicationSIG oSource)
		{
		}

		/// <summary>
		/// 
		/// </summary>
		public bool IsControlledDrug
		{
			get
			{
				// Only "0" is non-controlled. Every other value counts as controlled, including
				// "6", null and the raw class code that ScheduleEPCS passes through unchanged.
				switch (ScheduleEPCS) {
					case "0": return false;
					case "1": return true;
					case "2": return true;
					case "3": return true;
					case "4": return true;
					case "5": return true;
					default:
						return true;
				}
			}
		}

		/// <summary>
		/// </summary>
		public string ControlledScheduleTag
		{
			get {
				// Maps schedule numbers 1 to 5 to their labels and "0" to an empty tag. Anything
				// else, including "6" and pass-through codes, reads "Unknown"; ScheduleTag2Code
				// turns these labels back into codes.
				switch (ScheduleEPCS) {
					case "0": return "";
					case "1": return "Schedule I";
					case "2": return "Schedule II";
					case "3": return "Schedule III";
					case "4": return "Schedule IV";
					case "5": return "Schedule V";
					default:
						return "Unknown";
				}
			}
		}

		/// <summary>
		///     Gets the potency unit code for the SIG Quantity UOM or default to BioAssayUnit.
		/// </summary>
		public string PotencyUnitCode
		{
			get {
				// Uses the code of the SIG quantity unit when one is set and has a code; otherwise
				// a fixed fallback code is returned.
				if (this.SIGQuantityUnitOfMeasureUid != Guid.Empty && !string.IsNullOrEmpty(this.SIGQuantityUnitOfMeasure.NCItCode))
					return this.SIGQuantityUnitOfMeasure.NCItCode;
				return "C38046";
			}
		}

		/// <summary>
		///   Get the potency unit code description for Medication SIG. Typically this is the "SIG Quantity UOM". 
		///   If there is no SIG Detail record then return "Unspecified", 
		///   If there is no map from the UOM Description to the UOM Code then return the UOM Code 
		/// </summary>
		public string PotencyUnitCodeDescription
		{
			get {
				// Both maps are loaded on first use, since this may run before any unit lookup.
				if (uomToUid == null)
					AllocateUomDictionaries(Context);
				if (string.IsNullOrEmpty(PotencyUnitCode))
					return "Unspecified";
				if (codeToUom == null)
					AllocateUomDictionaries(Context);
				// The code is looked up as PotencyUnitCode returns it, while the map keys were
				// uppercased at load. An unmapped code is returned as its own description.
				if (codeToUom.ContainsKey(PotencyUnitCode))
					return codeToUom[PotencyUnitCode];
				return PotencyUnitCode;
			}
		}

		/// <summary>
		/// FirstSIGDetail Dosage Unit
		/// </summary>
		public Guid LookupSIGQuantityUnitOfMeasure
		{
			get {
				string formName;
				// The dosage unit name of the first SIG detail is the fallback input. Passing the
				// instance's _prevMEDID and _prevUOMUid by ref lets repeated reads for the same
				// medid skip the view query.
				if (FirstSIGDetail == null)
					formName = String.Empty;
				else
					formName = FirstSIGDetail.DosageUnit;
				return FindSIGQuantityUnitOfMeasure(Context, formName, FDB_MEDID, ref _prevMEDID, ref _prevUOMUid);
			}
		}

		/// <summary>
		/// This will return the default uom for the external medid
		/// The property is setup to minimize the querying on the server
		/// </summary>
		Guid _prevUOMUid = Guid.Empty;
		/// <summary>
		/// Serializes the ProviderDirectory and ScheduleEPCS memos and ResetCache within one
		/// instance.
		/// </summary>
		private object lockObject = new object();

		public Guid DefaultSIGQuantityUnitOfMeasure
		{
			get {
				// Only positive medids are looked up. A hit on _prevMEDID returns the memo, which
				// can be Guid.Empty when FindSIGQuantityUnitOfMeasure cached a failed lookup for
				// this medid.
				if (FDB_MEDID <= 0)
					return Guid.Empty;
				if (FDB_MEDID == _prevMEDID)
					return _prevUOMUid;
				// Exactly one view row is required. Zero or several rows, or a row holding the
				// not-specified unit, give Guid.Empty, and this getter does not remember that
				// failure itself.
				IEntityObjectList<ViewPotencyUnitCode> pList = new ViewPotencyUnitCodeFactory(Context).Find("medid = {0}", FDB_MEDID);
				if (pList.Count == 1) {
					Guid uomUid = pList[0].SIGQuantityUnitOfMeasureUid;
					if (uomUid != SystemGuid.SIGQtyUOM_NotSpecified && uomUid != Guid.Empty) {
						_prevMEDID = FDB_MEDID;
						_prevUOMUid = uomUid;
						return uomUid;
					}
				}
				return Guid.Empty;
			}
		}

		public static Guid FindSIGQuantityUnitOfMeasure(ObjectContext objectContext, string formName, int medid, ref int prevMEDID, ref Guid prevUOMUid)
		{
			// For a positive medid not seen before, the view is queried and a usable single result
			// is cached and returned. A failed lookup is cached as Guid.Empty and then falls
			// through to the name rules. Example: a second call with the same medid and a cached
			// Empty skips the query and goes straight to the name lookup.
			if (medid > 0) {
				// not user defined
				if (medid != prevMEDID) {
					// look up the new value
					IEntityObjectList<ViewPotencyUnitCode> pList = new ViewPotencyUnitCodeFactory(objectContext).Find("medid = {0}", medid);
					if (pList.Count == 1) {
						Guid uomUid = pList[0].SIGQuantityUnitOfMeasureUid;
						if (uomUid != SystemGuid.SIGQtyUOM_NotSpecified && uomUid != Guid.Empty) {
							prevMEDID = medid;
							prevUOMUid = uomUid;
							return uomUid;
						}
					}
					// cache the null value
					prevMEDID = medid;
					prevUOMUid = Guid.Empty;
				} else if (prevUOMUid != Guid.Empty) {      // use the latest lookup
					// Non-positive medids, and medids whose cached lookup failed, use the name
					// rules below.
					return prevUOMUid;
				}
			}
			// apply the old rules
			return FindSIGQuantityUnitOfMeasure(objectContext, formName);
		}


		/// <summary>
		/// Checks "SIGQtyUOM_NotSpecified" agaisnt passed value to check for ePrescribe usage.
		/// That could allow us to use ePrescribe, while still allowing the end-users to specify no
		/// DosageForm.
		/// </summary>
		/// <returns>True if ePrescribe supports passed value.</returns>
		public static bool IsValidSigQuantityUnitOfMeasureForEPrescibing(Guid? sigQuantityUnitOfMeasureUid)
		{
			// Null, Guid.Empty and the not-specified unit are the three values rejected.
			return sigQuantityUnitOfMeasureUid.HasValue && sigQuantityUnitOfMeasureUid != Guid.Empty && sigQuantityUnitOfMeasureUid != SystemGuid.SIGQtyUOM_NotSpecified;
		}

		private static void AllocateUomDictionaries(ObjectContext objectContext)
		{
			// The static fields are replaced with empty maps before loading, so a reload discards
			// earlier entries.
			uomToUid = new Dictionary<string, Guid>();
			uomToCode = new Dictionary<string, string>();
			codeToUom = new Dictionary<string, string>();

			// load all, but for performance, unload after the query is done
			using (ObjectContext sigQuantityUnitOfMeasureContext = ObjectContextFactory.CreateChildContext(objectContext, "ListSIGQuantityUnitOfMeasure"))
			using (new ObjectContextUnloadType(sigQuantityUnitOfMeasureContext, typeof (ListSIGQuantityUnitOfMeasure)))
			{
				// The query runs in a child context wrapped by ObjectContextUnloadType for the
				// unit type, and only non-user-defined, active units are read.
				IEntityObjectList<ListSIGQuantityUnitOfMeasure> l =
					new ListSIGQuantityUnitOfMeasureFactory(sigQuantityUnitOfMeasureContext)
					  .Find("UserDefined" + " != 1 AND " +
					  "Inactive" + " = 0");
				foreach (ListSIGQuantityUnitOfMeasure u in l) {
					// Units missing a code or a name are skipped. When names or codes repeat, the
					// first row read keeps the key.
					if (!String.IsNullOrEmpty(u.NCItCode) && !String.IsNullOrEmpty(u.Name)) {
						if (!uomToUid.ContainsKey(u.Name.ToLower()))
							uomToUid.Add(u.Name.ToLower(), u.SIGQuantityUnitOfMeasureUid);
						if (!uomToCode.ContainsKey(u.Name.ToLower()))
							uomToCode.Add(u.Name.ToLower(), u.NCItCode);
						if (!codeToUom.ContainsKey(u.NCItCode.ToUpper()))
							codeToUom.Add(u.NCItCode.ToUpper(), u.Name);
					}
				}
			}
		}

		private static string SingularFormName(string formName)
		{
			// Null or empty input is returned unchanged.
			if (string.IsNullOrEmpty(formName)) return formName;
			// Names shorter than four characters are returned as is, so a bare "(s)" is not
			// stripped to an empty name.
			if (formName.Length < 4) return formName;
			// Example: "tablet(s)" becomes "tablet"; "tablets" is returned unchanged.
			if (formName.Substring(formName.Length - "(s)".Length, "(s)".Length) == "(s)") {
				return formName.Substring(0, formName.Length - "(s)".Length);
			}
			return formName;
		}

		/// <summary>
		/// Retrieve the DispensableForm (ListSIGQuantityUnitOfMeasure) Uid
		/// This is taken out of the SIGDetail object because we realized that
		/// the dosage form should be part of the MedicationSIG
		/// </summary>
		/// <param name="formName"></param>
		/// <param name="objectContext">Context to use for database query on the object.</param>
		public static Guid FindSIGQuantityUnitOfMeasure(ObjectContext objectContext, string formName)
		{
			// An empty form name never matches and returns Guid.Empty without loading the maps.
			if (String.IsNullOrEmpty(formName)) {
				return Guid.Empty;
			}
			if (uomToUid == null) {
				AllocateUomDictionaries(objectContext);
			}
			// Lowercasing matches the lowercased keys built in AllocateUomDictionaries.
			formName = formName.ToLower();
			// A dictionary hit on the singular name wins over the prefix rules. Example:
			// "Tablet(s)" becomes "tablet(s)", then "tablet", and is looked up by that key.
			if (uomToUid.ContainsKey(SingularFormName(formName))) {
				return uomToUid[SingularFormName(formName)];
			}
			// For names not in the map, the first three letters choose a fixed unit. Example:
			// "capsules" not found as a key still returns the capsule unit. Any other name returns
			// Guid.Empty.
			if (formName.Length >= 3 && formName.Substring(0, 3) == "cap") {
				return SystemGuid.SIGQtyUOM_Capsule;
			}
			if (formName.Length >= 3 && formName.Substring(0, 3) == "tab") {
				return SystemGuid.SIGQtyUOM_Tablet;
			}
			if (formName.Length >= 3 && formName.Substring(0, 3) == "kit") {
				return SystemGuid.SIGQtyUOM_Kit;
			}
			return Guid.Empty;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="objectContext"></param>
		public static void SetMedicationSIGCache(ObjectContext objectContext)
		{
			// Assigns each SIGDetail returned by GetLocalObjects to its SIG's cache list, so later
			// property reads use these objects instead of querying relationships.
			FetchSpecification<SIGDetail> sigDetailfetchSpec = new FetchSpecification<SIGDetail>(objectContext);
			IEntityObjectList<SIGDetail> sigDetails = sigDetailfetchSpec.GetLocalObjects();
			foreach (SIGDetail sigDetail in sigDetails)
			{
				sigDetail.MedicationSIG.SetSIGDetailCache(sigDetail);
			}

			FetchSpecification<RelPatientMedication> relPatientMedicationfetchSpec = new FetchSpecification<RelPatientMedication>(objectContext);
			IEntityObjectList<RelPatientMedication> relPatientMedications = relPatientMedicationfetchSpec.GetLocalObjects();
			foreach (RelPatientMedication relPatientMedication in relPatientMedications)
			{
				relPatientMedication.MedicationSIG.SetRelPatientMedicationCache(relPatientMedication);
			}

			// A SIG that gets only visit links here keeps a null patient-link cache beside a
			// non-null visit-link cache. FirstRelPatientMedication then returns null without
			// querying, and the reverse holds for patient-only SIGs.
			FetchSpecification<RelVisitMedication> relVisitMedicationfetchSpec = new FetchSpecification<RelVisitMedication>(objectContext);
			IEntityObjectList<RelVisitMedication> relVisitMedications = relVisitMedicationfetchSpec.GetLocalObjects();
			foreach (RelVisitMedication relVisitMedication in relVisitMedications)
			{
				relVisitMedication.MedicationSIG.SetRelVisitMedicationCache(relVisitMedication);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="sigDetail"></param>
		public void SetSIGDetailCache(SIGDetail sigDetail)
		{
			// The list is created even for a null argument, which marks the cache as loaded.
			// AllSIGDetail then returns this possibly empty list instead of the relationship.
			if (_cacheSIGDetail == null)
			{
				_cacheSIGDetail = new EntityObjectList<SIGDetail>();
			}
			if (sigDetail == null)
			{
				return;
			}
			// Contains keeps a detail from being added twice when the cache is filled more than
			// once.
			if (!_cacheSIGDetail.Contains(sigDetail))
			{
				_cacheSIGDetail.Add(sigDetail);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="relPatientMedication"></param>
		public void SetRelPatientMedicationCache(RelPatientMedication relPatientMedication)
		{
			// Same rule as SetSIGDetailCache: even a null argument leaves an empty, non-null list,
			// which FirstRelPatientMedication reads as having no patient link.
			if (_cacheRelPatientMedication == null)
			{
				_cacheRelPatientMedication = new EntityObjectList<RelPatientMedication>();
			}
			if (relPatientMedication == null)
			{
				return;
			}
			if (!_cacheRelPatientMedication.Contains(relPatientMedication))
			{
				_cacheRelPatientMedication.Add(relPatientMedication);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="relVisitMedication"></param>
		public void SetRelVisitMedicationCache(RelVisitMedication relVisitMedication)
		{
			// Same rule for visit links: the list exists after any call, and a null argument adds
			// nothing.
			if (_cacheRelVisitMedication == null)
			{
				_cacheRelVisitMedication = new EntityObjectList<RelVisitMedication>();
			}
			if (relVisitMedication == null)
			{
				return;
			}
			if (!_cacheRelVisitMedication.Contains(relVisitMedication))
			{
				_cacheRelVisitMedication.Add(relVisitMedication);
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public SIGDetail FirstSIGDetail
		{
			get {
				// An empty cache falls back to the relationship list here, unlike AllSIGDetail,
				// which returns the empty cache.
				if (_cacheSIGDetail != null && _cacheSIGDetail.Count > 0)
				{
					return _cacheSIGDetail[0];
				}
				if (SIGDetailMedicationSIG.Count == 0)
				{
					return null;
				}
				return SIGDetailMedicationSIG[0];
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public RelPatientMedication FirstRelPatientMedication
		{
			get {
				// The cache is used when it holds exactly one link, and an empty cache means none.
				// A cache with several links falls through to the relationship list.
				if (_cacheRelPatientMedication != null && _cacheRelPatientMedication.Count == 1)
				{
					return _cacheRelPatientMedication[0];
				}
				if (_cacheRelPatientMedication != null && _cacheRelPatientMedication.Count == 0)
				{
					return null;
				}
				// A null patient cache next to a filled visit cache means SetMedicationSIGCache
				// found no patient link, so null is returned without querying.
				if (_cacheRelPatientMedication == null && _cacheRelVisitMedication != null)
				{
					return null;
				}
				if (RelPatientMedicationMedicationSIG.Count == 0)
				{
					return null;
				}
				return RelPatientMedicationMedicationSIG[0];
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public RelVisitMedication FirstRelVisitMedication
		{
			get {
				// Mirrors FirstRelPatientMedication: one cached link is used, an empty cache gives
				// null, a null cache beside a filled patient cache gives null, and otherwise the
				// relationship list is read.
				if (_cacheRelVisitMedication != null && _cacheRelVisitMedication.Count == 1)
				{
					return _cacheRelVisitMedication[0];
				}
				if (_cacheRelVisitMedication != null && _cacheRelVisitMedication.Count == 0)
				{
					return null;
				}
				if (_cacheRelVisitMedication == null && _cacheRelPatientMedication != null)
				{
					return null;
				}
				if (RelVisitMedicationMedicationSIG.Count == 0)
				{
					return null;
				}
				return RelVisitMedicationMedicationSIG[0];
			}
		}

        /// <summary>
        /// 
        /// </summary>
        public IEntityObjectList<SIGDetail> AllSIGDetail
        {
            get
            {
                // A non-null cache is returned even when empty.
                if (_cacheSIGDetail != null)
                {
                    return _cacheSIGDetail;
                }
                return SIGDetailMedicationSIG;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="column"></param>
        /// <param name="sortDirection"></param>
        /// <returns></returns>
        public IEntityObjectList<SIGDetail> AllSIGDetailGetSortedList(string column, SortDirection sortDirection)
        {
            // The cached details are copied into a new list before sorting, so the cache keeps its
            // own order. Without a cache, the relationship's sorted list is used.
            if (_cacheSIGDetail != null)
            {
                // Get the ChildrenCache and return if sorted.
                EntityObjectList<SIGDetail> list =
                    new EntityObjectList<SIGDetail>();
                foreach (SIGDetail sigDetail in AllSIGDetail)
                {
                    list.Add(sigDetail);
                }
                list.Sort(column, sortDirection);
                return list;
            }
            return SIGDetailMedicationSIG.GetSortedList(column, sortDirection);
        }

        /// <summary>
        /// Return "true" if the drug's cp_fdb_dispensable record is flagged as a medical device.
        /// </summary>
        public bool IsSupply
        {
            get
            {
                // Medids below 1 are user-defined or local drugs with no dispensable record, so
                // they never count as supplies. The dispensable is queried on every read.
                if (this.FDB_MEDID < 1)
                {
                    return false;
                }
                // A missing dispensable or a null device indicator gives false; otherwise any
                // non-zero indicator gives true.
                var dispensable = new FDB_DispensableFactory(this.Context).FindFirst("medid = {0}", this.FDB_MEDID);
                if (dispensable != null)
                {
                    if (dispensable.medicaldeviceindNull == null)
                    {
                        return false;
                    }
                    return dispensable.medicaldeviceind != 0;
                }
                return false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public Guid SupervisingProviderUid
        {
            get
            {
                // Without a prescribing provider there is no supervisor.
                if (ProviderUid == Guid.Empty)
                {
                    return Guid.Empty;
                }
                // Without a visit link the provider's default supervisor is used. A supervisor set
                // on the linked visit takes precedence over that default.
                if (FirstRelVisitMedication == null)
                {
                    return Provider.DefaultSupervisingProviderUid;
                }
                Guid supervisingProviderUid = FirstRelVisitMedication.Visit.SupervisingProviderUid;
                if (supervisingProviderUid != Guid.Empty)
                {
                    return supervisingProviderUid;
                }
                return Provider.DefaultSupervisingProviderUid;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public Provider SupervisingProvider
        {
            get
            {
                // The provider is fetched again on every read.
                if (SupervisingProviderUid == Guid.Empty)
                {
                    return null;
                }
                return new ProviderFactory(Context).FindObject(SupervisingProviderUid);
            }
        }

        /// <summary>
        /// Get the provider directory based on the provider and the sitecode on the visit.
        /// </summary>
        public ProviderDirectory ProviderDirectory
        {
            get
            {
                // The service site comes from the first visit link's visit, or Guid.Empty when
                // there is no visit.
                lock (lockObject)
                {
                    Guid serviceSiteUid = FirstRelVisitMedication != null && FirstRelVisitMedication.VisitUid != Guid.Empty ? FirstRelVisitMedication.Visit.ServiceSiteUid : Guid.Empty;

                    // An empty provider returns before the cache comparison, so the initial
                    // Guid.Empty values of the memo never count as a hit.
                    if (ProviderUid == Guid.Empty)
                    {
                        return null;
                    }

                    // On a hit the directory is fetched again by its Uid, and a cached Empty
                    // returns null without calling GetProviderDirectory again.
                    if (ProviderUid == _cacheProviderUid && serviceSiteUid ==_cacheServiceSiteUid)
                    {
                        return _cacheProviderDirectoryUid == Guid.Empty ? null : new ProviderDirectoryFactory(Context).FindObject(_cacheProviderDirectoryUid);
                    }
                    // On a miss, the provider and site pair and the found directory Uid are
                    // stored, including Guid.Empty when none exists.
                    ProviderDirectory providerDirectory = BusinessObject.ProviderDirectory.GetProviderDirectory(Provider, serviceSiteUid);
                    _cacheProviderUid = ProviderUid;
                    _cacheServiceSiteUid = serviceSiteUid;                     
                    _cacheProviderDirectoryUid = providerDirectory != null ? providerDirectory.ProviderDirectoryUid : Guid.Empty;
                    return providerDirectory;
                }

            }
        }

        /// <summary>
        /// 
        /// </summary>
        public Guid ProviderDirectoryUid
        {
            get
            {
                // Returns Guid.Empty when ProviderDirectory is null, which includes having no
                // provider.
                ProviderDirectory providerDirectory = ProviderDirectory;
                if (providerDirectory != null)
                {
                    return providerDirectory.ProviderDirectoryUid;
                }
                return Guid.Empty;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public ProviderDirectory SupervisingProviderDirectory
        {
            get
            {
                // Unlike ProviderDirectory this is not cached, and it needs a visit link for the
                // service site.
                if (SupervisingProviderUid == Guid.Empty)
                {
                    return null;
                }
                if (FirstRelVisitMedication == null)
                {
                    return null;
                }
                return BusinessObject.ProviderDirectory.GetProviderDirectory(SupervisingProvider,
                                                                        FirstRelVisitMedication.Visit.ServiceSiteUid);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public Guid SupervisingProviderDirectoryUid
        {
            get
            {
                ProviderDirectory providerDirectory = SupervisingProviderDirectory;
                if (providerDirectory != null)
                {
                    return providerDirectory.ProviderDirectoryUid;
                }
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Used to map DEA number of Supervising Provider/s (as supplied by the client export
        /// CSV) to restore data along with SIG records.
        /// Note that this is subject to remapping based on default supervising provider
        /// and service location details during import process with the help of facility rules.
        /// </summary>
        public string SupervisingProviderDEA
        {
            get
            {
                // Each step of this getter can query: the supervisor Uid, its directory, the
                // directory again by Uid, and the provider.
                Guid supervisingProviderUid = SupervisingProviderUid;
                if (supervisingProviderUid == Guid.Empty)
                {
                    return string.Empty;
                }
                // The DEA number on the supervisor's directory for the visit's site wins. The
                // provider's own DEA is the fallback, and an empty string is returned when neither
                // is set.
                Guid supervisingProviderDirectoryUid = SupervisingProviderDirectoryUid;
                if (supervisingProviderDirectoryUid != Guid.Empty)
                {
                    ProviderDirectory providerDirectory =
                      new ProviderDirectoryFactory(Context).FindObject(supervisingProviderDirectoryUid);
                    if (providerDirectory != null && !string.IsNullOrEmpty(providerDirectory.DEANumber))
                    {
                        return providerDirectory.DEANumber;
                    }
                }
                Provider supervisingProvider = new ProviderFactory(Context).FindObject(supervisingProviderUid);
                if (supervisingProvider != null && !string.IsNullOrEmpty(supervisingProvider.DEA))
                {
                    return supervisingProvider.DEA;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets National Provider Identifier (NPI) of Supervising Provider for the prescription.
        /// </summary>
        public string SupervisingProviderNPI
        {
            get
            {
                // Same lookup order as SupervisingProviderDEA: the directory NPI first, then the
                // provider's own NPI, then an empty string.
                Guid supervisingProviderUid = SupervisingProviderUid;
                if (supervisingProviderUid == Guid.Empty)
                {
                    return string.Empty;
                }
                Guid supervisingProviderDirectoryUid = SupervisingProviderDirectoryUid;
                if (supervisingProviderDirectoryUid != Guid.Empty)
                {
                    ProviderDirectory providerDirectory = new ProviderDirectoryFactory(Context).FindObject(supervisingProviderDirectoryUid);
                    if (providerDirectory != null && !string.IsNullOrEmpty(providerDirectory.NPI))
                    {
                        return providerDirectory.NPI;
                    }
                }
                Provider supervisingProvider = new ProviderFactory(Context).FindObject(supervisingProviderUid);
                if (supervisingProvider != null && !string.IsNullOrEmpty(supervisingProvider.NPI))
                {
                    return supervisingProvider.NPI;
                }
                return string.Empty;
            }
        }

        /// <summary>
        ///   Convert NCItCode for DEA schedule to an int. 
        ///   1	C48672	Schedule I
        ///   2	C48675	Schedule II
        ///   3	C48676	Schedule III
        ///   4	C48677	Schedule IV
        ///   5	C48679	Schedule V
        ///  6	C67326	Not a Schedule Drug; Nor on List 1
        ///   None	C49528	Not a Controlled Substance
        /// </summary>
        /// <param name="deaSchedule"></param>
        /// <returns>Return: 1-5. Or 0 if the schedule is invalid</returns>
        public static int Code2ScheduleNumber(string deaSchedule)
        {
            // Empty input maps to 0, the five listed codes map to 1 through 5, and any other
            // non-empty code maps to 6. Example: "C48675" returns 2. ScheduleEPCS treats 6 as less
            // strict than 1 to 5.
            if (string.IsNullOrEmpty(deaSchedule)) return 0;
            switch (deaSchedule) {
                case "C48672": return 1;
                case "C48675": return 2;
                case "C48676": return 3;
                case "C48677": return 4;
                case "C48679": return 5;
            }
            return 6;
        }
        /// <summary>
        ///   Return the DEA Schedule Tag as NCItCode - needed for DEA & EPCS logs... 
        /// </summary>
        /// <param name="controlledScheduleTag"></param>
        /// <returns>Return: Schedule Tag as NCit code or empty for unknown. </returns>
        public static string ScheduleTag2Code(string controlledScheduleTag)
        {
            // Only the five labels produced by ControlledScheduleTag map back to codes. "",
            // "Unknown" and any other text give an empty string.
            switch (controlledScheduleTag) {
                case "Schedule I": return "C48672";
                case "Schedule II": return "C48675";
                case "Schedule III": return "C48676";
                case "Schedule IV": return "C48677";
                case "Schedule V": return "C48679";
            }
            return "";
        }

        /// <summary>
        ///   This is always be a number, just converted into a string because it predates the use of constrolled_schedule field.
        /// 0	No Controlled Substance
        /// 1	Schedule I
        /// 2	Schedule II
        /// 3	Schedule III
        /// 4	Schedule IV
        /// 5	Schedule V
        /// </summary>        
        public string ScheduleEPCS
        {
            get
            {
                int currentSchedule;
                // Only class codes "0" through "5" go on to the override checks.
                switch (this.FederalDEAClassCode) {
                case "0": currentSchedule = 0; break;
                case "1": currentSchedule = 1; break;
                case "2": currentSchedule = 2; break;
                case "3": currentSchedule = 3; break;
                case "4": currentSchedule = 4; break;
                case "5": currentSchedule = 5; break;
                // Any other value, including null, is returned unchanged without caching.
                default:
                    // Do not change it: previous versions of cyviRix used incorrect labelling; keep it this way for now
                    return FederalDEAClassCode;
                }
                // Without a visit link no site, pharmacy or refill data is available, so the row's
                // class number is returned as text.
                if (FirstRelVisitMedication == null)
                    return currentSchedule.ToString();

                // check cache first
                int medid = this.FDB_MEDID;
                // These four values plus the medid form the memo key. A change in any of them
                // causes a fresh computation.
                Guid providerUid = this.ProviderUid;
                Guid serviceSiteUid = FirstRelVisitMedication.Visit == null ? Guid.Empty : FirstRelVisitMedication.Visit.ServiceSiteUid;
                Guid pharmacyUid = this.PharmacyUid;

                // The comparison and the rebuild run under lockObject, so one computation at a
                // time updates the memo.
                lock (lockObject)
                {
                    if(_cacheScheduleEPCS.HasValue && _cacheScheduleMedid == medid &&_cacheScheduleProviderUid == providerUid && _cacheScheduleServiceSiteUid == serviceSiteUid &&_cacheSchedulePharmacyUid == pharmacyUid)
                    {
                        return _cacheScheduleEPCS.ToString();
                    }
                    // The key is stored before the computation. Every normal return below stores
                    // its result in _cacheScheduleEPCS, so the next call with the same key skips
                    // all queries.
                    _cacheScheduleMedid = medid;
                    _cacheScheduleProviderUid = providerUid;
                    _cacheScheduleServiceSiteUid = serviceSiteUid;
                    _cacheSchedulePharmacyUid = pharmacyUid;

                    // Search for GOLD override instead.
                    if(this.ProviderUid != Guid.Empty && this.PharmacyUid != Guid.Empty && Pharmacy.MasterPharmacyUid != Guid.Empty && Pharmacy.MasterPharmacy.PharmacyClearinghouseUid== SystemGuid.PharmacyClearinghouseSureScriptsUid)
                    { 
                        // This path needs a provider, a pharmacy whose master pharmacy uses the
                        // clearinghouse constant in SystemGuid, a directory for the provider, and
                        // IsEPCSGoldDEAEnabled on that directory.
                        ProviderDirectory prscriberDirectory = this.ProviderDirectory;
                        if (prscriberDirectory!=null)
                         {
                            if (prscriberDirectory.IsEPCSGoldDEAEnabled)
                            {
                                ScheduleEPCS scheduleEPCS =
                                     new ScheduleEPCSFactory(Context).FindFirst("medid = {0} and PrescriberStateCode = {1} and PharmacyID = {2}", FDB_MEDID, prscriberDirectory.Address.State, Pharmacy.MasterPharmacy.PharmacyID);
                                if (scheduleEPCS != null )
                                {
                                    // if the record was updated within past week.
                                    if ( scheduleEPCS.LastModifiedDate > DateTime.Now.AddDays(-7).Date){
                                        // A ScheduleEPCS row for this medid, the prescriber's
                                        // state and the master pharmacy's ID is used only if
                                        // modified after midnight seven days ago. Example: checked
                                        // on day 10, a row changed at noon on day 3 qualifies. It
                                        // is returned directly, skipping the refill and state
                                        // checks below.
                                        currentSchedule = scheduleEPCS.Schedule;
                                        _cacheScheduleEPCS = currentSchedule;
                                        return currentSchedule.ToString();
                                    }
                                }                              
                             }
                         }
                    }
                    
                    // Only the first refill request is considered, and only when its accept flag
                    // is exactly 1 and it carries message XML.
                    if (FirstRelVisitMedication.MessageERxRefillRequestRelVisitMedication.Count > 0
                        && FirstRelVisitMedication.MessageERxRefillRequestRelVisitMedication[0].AcceptRefillRequestNull == 1
                        && FirstRelVisitMedication.MessageERxRefillRequestRelVisitMedication[0].MessageXML != null)
                    {

                        // Override the regular schedule with whatever the eRx refill request says the drug is (if the request is from a recommended route)
                        try
                        {
                            // Any parse or lookup failure in this block is swallowed and the
                            // schedule found so far stays in effect.
                            XDocument doc = XDocument.Parse(FirstRelVisitMedication.MessageERxRefillRequestRelVisitMedication[0].MessageXML);
                            XmlNamespaceManager nameSpaceManager = XUtil.GetDefaultNamespaceManager(doc, "x");

                            string requestedDrugSchedule = XUtil.GetElementValue(doc, "//x:MedicationPrescribed/x:DrugCoded/x:DEASchedule", nameSpaceManager, string.Empty);
                            // An empty DEASchedule element gives 0, and an unlisted code gives 6.
                            var requestedDrugScheduleNumber = Code2ScheduleNumber(requestedDrugSchedule);
                            // If they do not match, accept the more stringent of the two
                            if (currentSchedule == 0)
                            {
                                // A non-controlled row takes whatever the request says. Example:
                                // current 0 and a requested code unknown to Code2ScheduleNumber
                                // gives 6.
                                currentSchedule = requestedDrugScheduleNumber;
                            }
                            // A lower positive number is stricter and replaces the current one.
                            // Example: current 3 with a requested 2 becomes 2; current 2 with a
                            // requested 6 stays 2.
                            if (currentSchedule > requestedDrugScheduleNumber && requestedDrugScheduleNumber > 0) // schedule 6 is the one above all others, Not a controlled Drug 
                            {
                                currentSchedule = requestedDrugScheduleNumber;
                            }
                        }
                        catch (Exception )
                        {
                        }
                    }
                    // skip if this is a non controlled drug
                    if (FDB_MNIDNull == null)
                    {
                        // A null MNID leaves no drug name to match the state tables, so the value
                        // found so far is cached and returned.
                        _cacheScheduleEPCS = currentSchedule;
                        return currentSchedule.ToString();
                    }

                    // The states are collected in uppercase: the patient's home state, then the
                    // master pharmacy's state unless it is mail order or already listed.
                    List<string> states = new List<string>();
                    if (!string.IsNullOrEmpty(FirstRelVisitMedication.Visit?.Patient.Person.Address1.State))
                    {
                        states.Add(FirstRelVisitMedication.Visit.Patient.Person.Address1.State.ToUpper());
                    }
                    if (PharmacyUid != Guid.Empty && Pharmacy.MasterPharmacyUid != Guid.Empty && !Pharmacy.MasterPharmacy.MailOrderEnabled && !string.IsNullOrEmpty(Pharmacy.MasterPharmacy.Address.State) && !states.Contains(Pharmacy.MasterPharmacy.Address.State.ToUpper()))
                    {
                        states.Add(Pharmacy.MasterPharmacy.Address.State.ToUpper());
                    }
                    // For an accepted refill, the patient state inside the request XML is added as
                    // written, without uppercasing. A parse failure is ignored.
                    if (FirstRelVisitMedication != null && FirstRelVisitMedication.eRxRefillAccept && FirstRelVisitMedication.MessageERxRefillRequestRelVisitMedication.Count > 0)
                    {
                        try
                        {
                            XDocument doc = XDocument.Parse(FirstRelVisitMedication.MessageERxRefillRequestRelVisitMedication[0].MessageXML);
                            XmlNamespaceManager nameSpaceManager = XUtil.GetDefaultNamespaceManager(doc, "x");
                            string patientState = XUtil.GetElementValue(doc, "//x:Patient/x:Address/x:State", nameSpaceManager, string.Empty);
                            if (!string.IsNullOrEmpty(patientState) && !states.Contains(patientState))
                            {
                                states.Add(patientState);
                            }
                        }
                        catch (Exception )
                        {
                        }
                    }
                    // With no state to test, the value found so far is cached and returned.
                    if (states.Count == 0)
                    {
                        _cacheScheduleEPCS = currentSchedule;
                        return currentSchedule.ToString();
                    }
                    // The drug name Uid is built from FDB_MNID the same way medid2DispensableUid
                    // builds one from a medid.
                    string sguid = Convert.ToUInt32(Math.Abs(FDB_MNID)).ToString();
                    string escapeUidPrefix = Guid.Empty.ToString();
                    Guid
                      drugUid =
                          new Guid(escapeUidPrefix.Substring(0,
                                                             escapeUidPrefix.Length - sguid.Length) +
                                   sguid);
                    // The qualifier selects state schedule rows for this drug name, limited to
                    // schedules 1 to 5 and to any of the collected states.
                    DynamicQualifier qualifier = new DynamicQualifier();
                    qualifier.AppendCondition("DrugNameUid", DynamicQualifier.ComparisonType.Equal, drugUid);
                    qualifier.AppendCondition(
                      "MedicationStateScheduled.Schedule",
                      DynamicQualifier.ComparisonType.GreaterThanOrEqual, 1);
                    qualifier.AppendCondition(
                      "MedicationStateScheduled.Schedule",
                      DynamicQualifier.ComparisonType.LessThanOrEqual, 5);
                    qualifier.AppendMultipleOrCondition(
                      "MedicationStateScheduled.State",
                      DynamicQualifier.ComparisonType.Equal, states.ToArray());
                    FetchSpecification<RelMedicationStateScheduledDrugName> spec =
                      new FetchSpecification<RelMedicationStateScheduledDrugName>(Context);
                    spec.Qualifier = qualifier.Qualifer;
                    IEntityObjectList<RelMedicationStateScheduledDrugName> schedules = spec.GetObjects(false);
                    // The strictest state schedule wins, and a current 0 or 6 is replaced by any
                    // match. Example: current 4 with rows for schedules 3 and 2 ends at 2.
                    foreach (RelMedicationStateScheduledDrugName schedule in schedules)
                    {
                        if (currentSchedule == 0 || currentSchedule > schedule.MedicationStateScheduled.Schedule)
                        {
                            currentSchedule = schedule.MedicationStateScheduled.Schedule;
                        }
                    }
                    _cacheScheduleEPCS = currentSchedule;
                    return currentSchedule.ToString();
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public void ResetCache()
        {
            // Clears the schedule and provider directory memos on this instance and the static
            // cache of the ProviderDirectory type. The unit-of-measure and hazardous-drug memos
            // are not touched.
            lock (lockObject)
            {
                _cacheScheduleEPCS = null;
                _cacheProviderUid = Guid.Empty ;
                _cacheServiceSiteUid = Guid.Empty;
                _cacheProviderDirectoryUid = Guid.Empty;
                BusinessObject.ProviderDirectory.ResetCache();
            }
        }

        /// <summary>
        /// Memo key for HazardousDrugStatus: at most one of the three ids is set, naming which
        /// identifier the cached status belongs to. A null status with a key set records that the
        /// drug is not hazardous.
        /// </summary>
        private Nullable<int> _cacheHazardousDrugMedid;
        private Nullable<int> _cacheHazardousDrugRmid;
        private Nullable<int> _cacheHazardousDrugMnid;
        private string _cacheHazardousDrugStatus;
        /// <summary>
        /// 
        /// </summary>
        public string HazardousDrugStatus
        {
            get {
                // MEDID takes priority, then RMID, then MNID, and only the id of the branch taken
                // is compared. Example: after a MEDID lookup, a SIG switching to an RMID equal to
                // that number still queries, because the RMID key was nulled.
                if (FDB_MEDID > 0)
                {
                    if (FDB_MEDID == _cacheHazardousDrugMedid)
                    {
                        return _cacheHazardousDrugStatus;
                    }
                    // The key is set and the status cleared before the query, so a null or DBNull
                    // result is remembered as not hazardous and is not queried again.
                    _cacheHazardousDrugMedid = FDB_MEDID;
                    _cacheHazardousDrugRmid = null;
                    _cacheHazardousDrugMnid = null;
                    _cacheHazardousDrugStatus = null;

                    DbObjectContextCommand cmd = new DbObjectContextCommand("GetHazardousDrugStatusFromMedID");
                    cmd.AddParameter("@medid", _cacheHazardousDrugMedid);
                    object oHazardousDrugStatus = Context.ExecuteScalar(cmd);
                    if (oHazardousDrugStatus != null && oHazardousDrugStatus != DBNull.Value)
                    {
                        _cacheHazardousDrugStatus = (string)oHazardousDrugStatus;
                    }
                }
                else if (FDB_RMIDNull != null && FDB_RMID > 0)
                {
                    // RMID lookups use the same stored procedure, passing only @rmid.
                    if (FDB_RMID == _cacheHazardousDrugRmid)
                    {
                        return _cacheHazardousDrugStatus;
                    }
                    _cacheHazardousDrugMedid = null;
                    _cacheHazardousDrugRmid = FDB_RMID;
                    _cacheHazardousDrugMnid = null;
                    _cacheHazardousDrugStatus = null;

                    DbObjectContextCommand cmd = new DbObjectContextCommand("GetHazardousDrugStatusFromMedID");
                    cmd.AddParameter("@rmid", _cacheHazardousDrugRmid);
                    object oHazardousDrugStatus = Context.ExecuteScalar(cmd);
                    if (oHazardousDrugStatus != null && oHazardousDrugStatus != DBNull.Value)
                    {
                        _cacheHazardousDrugStatus = (string)oHazardousDrugStatus;
                    }
                }
                else if (FDB_MNIDNull != null && FDB_MNID > 0)
                {
                    // MNID lookups also use that procedure, passing only @mnid.
                    if (FDB_MNID == _cacheHazardousDrugMnid)
                    {
                        return _cacheHazardousDrugStatus;
                    }
                    _cacheHazardousDrugMedid = null;
                    _cacheHazardousDrugRmid = null;
                    _cacheHazardousDrugMnid = FDB_MNID;
                    _cacheHazardousDrugStatus = null;

                    DbObjectContextCommand cmd = new DbObjectContextCommand("GetHazardousDrugStatusFromMedID");
                    cmd.AddParameter("@mnid", _cacheHazardousDrugMnid);
                    object oHazardousDrugStatus = Context.ExecuteScalar(cmd);
                    if (oHazardousDrugStatus != null && oHazardousDrugStatus != DBNull.Value)
                    {
                        _cacheHazardousDrugStatus = (string)oHazardousDrugStatus;
                    }
                }
                else
                {
                    // With no usable id the memo is cleared and null is returned without querying.
                    _cacheHazardousDrugMedid = null;
                    _cacheHazardousDrugRmid = null;
                    _cacheHazardousDrugMnid = null;
                    _cacheHazardousDrugStatus = null;
                }
                return _cacheHazardousDrugStatus;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool IsHazardousDrug
        {
            get
            {
                // Any non-empty status counts as hazardous. This may run the query in
                // HazardousDrugStatus.
                return !string.IsNullOrEmpty(HazardousDrugStatus);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="hazardousDrugStatus"></param>
        public void PreloadHazardousDrugStatus(string hazardousDrugStatus)
        {
            // Uses the same id priority as HazardousDrugStatus, so the getter finds this key and
            // returns the preloaded value without querying. A null argument records the drug as
            // not hazardous.
            if (FDB_MEDID > 0)
            {
                _cacheHazardousDrugMedid = FDB_MEDID;
                _cacheHazardousDrugRmid = null;
                _cacheHazardousDrugMnid = null;
                _cacheHazardousDrugStatus = hazardousDrugStatus;
            }
            else if (FDB_RMIDNull != null && FDB_RMID > 0)
            {
                _cacheHazardousDrugMedid = null;
                _cacheHazardousDrugRmid = FDB_RMID;
                _cacheHazardousDrugMnid = null;
                _cacheHazardousDrugStatus = hazardousDrugStatus;
            }
            else if (FDB_MNIDNull != null && FDB_MNID > 0)
            {
                _cacheHazardousDrugMedid = null;
                _cacheHazardousDrugRmid = null;
                _cacheHazardousDrugMnid = FDB_MNID;
                _cacheHazardousDrugStatus = hazardousDrugStatus;
            }
            else
            {
                _cacheHazardousDrugMedid = null;
                _cacheHazardousDrugRmid = null;
                _cacheHazardousDrugMnid = null;
                _cacheHazardousDrugStatus = null;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="patient"></param>
        public static void PreloadHazardousDrug(Patient patient)
        {
            // A null patient is ignored.
            if (patient == null)
            {
                return;
            }
            try
            {
                // One query returns name and value pairs for the whole patient, keyed by the
                // patient link Uid.
                IEntityObjectList<NameValuePair> list = 
                    (IEntityObjectList<NameValuePair>)patient.Context.FetchEntityList(
                    "LoadHazardousDrugStatus", "@PatientUid", patient.PersonUid);
                Dictionary<Guid, string> hazardousDrugStatusList = new Dictionary<Guid, string>();
                foreach (NameValuePair hazardous in list)
                {
                    Guid relPatientMedicationUid;
                    // Names that are not Guids are skipped, and for a repeated Uid the first value
                    // is kept.
                    if (Guid.TryParse(hazardous.Name, out relPatientMedicationUid)) // Ignore invalid variables!
                    {
                        if (!hazardousDrugStatusList.ContainsKey(relPatientMedicationUid))
                        {
                            hazardousDrugStatusList[relPatientMedicationUid] = hazardous.Value;
                        }
                    }
                }

                foreach (RelPatientMedication relPatientMedication in patient.RelPatientMedicationPatient)
                {
                    // Added rows are left alone and query on demand. Every other patient link gets
                    // its value, or null when the query returned nothing for it, which marks the
                    // drug not hazardous.
                    if (relPatientMedication.RowState != DataRowState.Added)
                    {
                        if (hazardousDrugStatusList.ContainsKey(relPatientMedication.RelPatientMedicationUid))
                        {
                            relPatientMedication.MedicationSIG.PreloadHazardousDrugStatus(
                                hazardousDrugStatusList[relPatientMedication.RelPatientMedicationUid]);
                        }
                        else
                        {
                            relPatientMedication.MedicationSIG.PreloadHazardousDrugStatus(null);
                        }
                    }
                }
            }
            catch
            {
                // Any exception ends preloading without reporting it. SIGs not yet preloaded then
                // query individually when read.
                ;
            }
        }

        /// <summary>
        /// Turns null into an empty string so the Detail properties can compare and join fields
        /// without null checks.
        /// </summary>
        private string Trim(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }
            return s.Trim();
        }
        /// <summary>
        /// Empty when no creation time is set; otherwise eight digits in year, month, day order.
        /// </summary>
        public string WrittenDate {
          get {
            if (CreatedDateTimeNull == null) {
              return string.Empty;
            }
            return ((DateTime)CreatedDateTime).ToString("yyyyMMdd");
          }
        }
        public string EarliestFillDate
        {
            get
            {
                // If there is a RxRenewalResponse sent, it is an eRx refill with more refills, then it should be blank out so the pharmacy
                // does not try and process it with a date in the past.
                if (FirstRelVisitMedication != null && FirstRelVisitMedication.eRxRefillAccept)
                {
                    return string.Empty;
                }
                // Otherwise formatted from DetailStartDate, the earliest detail start, and empty
                // when any detail lacks a start date.
                if (DetailStartDate == NeoDate.Null)
                {
                    return string.Empty;
                }
                return DetailStartDate.ToString("yyyyMMdd");
            }
        }
        /// <summary>
        /// No details gives an empty string, and a single detail's quantity is returned as stored.
        /// </summary>
        public string DetailQuantity {
          get {
            if (AllSIGDetail.Count == 0) {
              return string.Empty;
            }
            if (AllSIGDetail.Count == 1) {
              return FirstSIGDetail.QuantityTrim;
            }
            // With several details, the quantities are summed when every one parses as an int, or
            // else when every one parses as a double. Otherwise they are joined with "; " in
            // DisplayOrder. Parsing uses the current culture.
            bool allInt = true;
            bool allFloat = true;
            int intSum = 0;
            double floatSum = 0;
            bool isFirst = true;
            StringBuilder sb = new StringBuilder();
            foreach (SIGDetail o in AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending)) {
              string s = Trim(o.QuantityTrim);
              int intVal;
              if (!int.TryParse(s, out intVal)) {
                allInt = false;
              }
              // A failed TryParse adds 0, which is harmless because the flag is already false.
              intSum += intVal;
              double floatVal;
              if (!double.TryParse(s, out floatVal)) {
                allFloat = false;
              }
              floatSum += floatVal;
              // An empty quantity blocks summing. Example: "10" and "20" give "30", "1.5" and "2"
              // give "3.5", and "10" and "" give "10; ".
              if (s.Length == 0) {
                allInt = false;
                allFloat = false;
              }
              if (!isFirst) {
                sb.Append("; ");
              }
              isFirst = false;
              sb.Append(s);
            }
            if (allInt) {
              return intSum.ToString();
            }
            if (allFloat) {
              return floatSum.ToString();
            }
            return sb.ToString();
          }
        }
        /// <summary>
        /// Returns the earliest ItemStartDate, or NeoDate.Null when there are no details or any
        /// detail has no start date. A single detail's date is returned as is, even when null.
        /// </summary>
        public NeoDate DetailStartDate {
          get {
            if (AllSIGDetail.Count == 0) {
              return NeoDate.Null;
            }
            if (AllSIGDetail.Count == 1) {
              return FirstSIGDetail.ItemStartDate;
            }
            // The first detail only seeds the minimum; the loop still visits it, so its own null
            // date is detected there.
            NeoDate minVal = (FirstSIGDetail.ItemStartDate);
            foreach (SIGDetail o in AllSIGDetail) {
              if (o.IsDBNullValue("ItemStartDate")) {
                return NeoDate.Null;
              }
              if (minVal > o.ItemStartDate) {
                minVal = o.ItemStartDate;
              }
            }
            return minVal;
          }
        }
        /// <summary>
        /// Mirror of DetailStartDate: the latest ItemStopDate, or NeoDate.Null when any detail
        /// lacks a stop date.
        /// </summary>
        public NeoDate DetailStopDate {
          get {
            if (AllSIGDetail.Count == 0) {
              return NeoDate.Null;
            }
            if (AllSIGDetail.Count == 1) {
              return FirstSIGDetail.ItemStopDate;
            }
            NeoDate maxVal = (FirstSIGDetail.ItemStopDate);
            foreach (SIGDetail o in AllSIGDetail) {
              if (o.IsDBNullValue("ItemStopDate")) {
                return NeoDate.Null;
              }
              if (maxVal < o.ItemStopDate) {
                maxVal = o.ItemStopDate;
              }
            }
            return maxVal;
          }
        }
        /// <summary>
        /// Several details collapse to the first detail's text when every trimmed value equals it,
        /// and are otherwise joined with "; " in DisplayOrder. Example: "A" and "A" give "A"; "A"
        /// and "B" give "A; B". The Detail text properties below use the same rule on other fields.
        /// </summary>
        public string DetailFillInstructions {
          get {
            if (AllSIGDetail.Count == 0) {
              return string.Empty;
            }
            string single = Trim(FirstSIGDetail.CommentEPrescribe);
            if (AllSIGDetail.Count == 1) {
              return single;
            }
            bool isFirst = true;
            bool allSingle = true;
            StringBuilder sb = new StringBuilder();
            foreach (SIGDetail o in AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending)) {
              string s = Trim(o.CommentEPrescribe);
              if (s != single) {
                allSingle = false;
              }
              if (!isFirst) {
                sb.Append("; ");
              }
              isFirst = false;
              sb.Append(Trim(s));
            }
            if (allSingle) {
              return single;
            }
            return sb.ToString();
          }
        }
        /// <summary>
        /// Same collapse-or-join rule as DetailFillInstructions, applied to DirectionEPrescribe.
        /// </summary>
        public string DetailPatientInstructions {
          get {
            if (AllSIGDetail.Count == 0) {
              return string.Empty;
            }
            string single = Trim(FirstSIGDetail.DirectionEPrescribe);
            if (AllSIGDetail.Count == 1) {
              return single;
            }
            bool isFirst = true;
            bool allSingle = true;
            StringBuilder sb = new StringBuilder();
            foreach (SIGDetail o in AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending)) {
              string s = Trim(o.DirectionEPrescribe);
              if (s != single) {
                allSingle = false;
              }
              if (!isFirst) {
                sb.Append("; ");
              }
              isFirst = false;
              sb.Append(Trim(s));
            }
            if (allSingle) {
              return single;
            }
            return sb.ToString();
          }
        }
        /// <summary>
        /// No details counts as user-defined, and a single user-defined detail makes the whole SIG
        /// user-defined.
        /// </summary>
        public bool DetailIsUserDefinedDrug {
          get {
            if (AllSIGDetail.Count == 0) {
              return true;
            }
            foreach (SIGDetail o in AllSIGDetail) {
              if (o.IsUserDefinedDrug) {
                return true;
              }
            }
            return false;
          }
        }
        /// <summary>
        /// Same collapse-or-join rule, applied to DosageUnit.
        /// </summary>
        public string DetailDosageUnit {
          get {
            if (AllSIGDetail.Count == 0) {
              return string.Empty;
            }
            string single = Trim(FirstSIGDetail.DosageUnit);
            if (AllSIGDetail.Count == 1) {
              return single;
            }
            bool isFirst = true;
            bool allSingle = true;
            StringBuilder sb = new StringBuilder();
            foreach (SIGDetail o in AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending)) {
              string s = Trim(o.DosageUnit);
              if (s != single) {
                allSingle = false;
              }
              if (!isFirst) {
                sb.Append("; ");
              }
              isFirst = false;
              sb.Append(Trim(s));
            }
            if (allSingle) {
              return single;
            }
            return sb.ToString();
          }
        }
        /// <summary>
        /// Same collapse-or-join rule, applied to Frequency.
        /// </summary>
        public string DetailFrequency {
          get {
            if (AllSIGDetail.Count == 0) {
              return string.Empty;
            }
            string single = Trim(FirstSIGDetail.Frequency);
            if (AllSIGDetail.Count == 1) {
              return single;
            }
            bool isFirst = true;
            bool allSingle = true;
            StringBuilder sb = new StringBuilder();
            foreach (SIGDetail o in AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending)) {
              string s = Trim(o.Frequency);
              if (s != single) {
                allSingle = false;
              }
              if (!isFirst) {
                sb.Append("; ");
              }
              isFirst = false;
              sb.Append(Trim(s));
            }
            if (allSingle) {
              return single;
            }
            return sb.ToString();
          }
        }
        /// <summary>
        /// Sums the durations and skips details without one. Example: 5, null and 3 give 8.
        /// </summary>
        public int DetailDuration {
          get {
            int sum = 0;
            foreach (SIGDetail o in AllSIGDetail) {
              if (o.DurationNull != null) {
                sum += o.Duration;
              }
            }
            return sum;
          }
        }
        /// <summary>
        /// Returns null as soon as any detail lacks a duration, but 0 when there are no details.
        /// Example: 5, null and 3 give null.
        /// </summary>
        public int? DetailDurationNull {
          get {
            int sum = 0;
            foreach (SIGDetail o in AllSIGDetail) {
              if (o.DurationNull == null) {
                return null;
              }
              sum += o.Duration;
            }
            return sum;
          }
        }
        /// <summary>
        /// A null date is replaced with the current local date and time, which is then passed to
        /// GetMedicationStatus and subject to its exceptions.
        /// </summary>
        public string DetailStatusText(DateTime? visitDate) {
          if (visitDate == null) {
            visitDate = DateTime.Now;
          }
          MedicationStatus ms = GetMedicationStatus((DateTime)visitDate);
          switch (ms) {
            case MedicationStatus.None:
              return string.Empty;
            case MedicationStatus.DoesNotExist:
              return "Not Active";
            case MedicationStatus.Active:
              return "Active";
            case MedicationStatus.Inactive:
              return "Inactive";
            case MedicationStatus.InactiveRefilled:
              return "Inactive (Refilled)";
            case MedicationStatus.InactiveDiscontinued:
              return "Discontinued";
            case MedicationStatus.Deleted:
              return "Deleted";
            case MedicationStatus.IsMaintenanceDrugPastStopDate:
              return "Inactive (Maintenance Drug Past Stop Date)";
          }
          // Any enum value not listed falls back to its name.
          return ms.ToString();
        }
        /// <summary>
        /// Empty when no class id is set or no matching class exists; otherwise one query returns
        /// the class name.
        /// </summary>
        public string DetailClass() {
          if (FDB_CLASSIDNull == null) {
            return string.Empty;
          }
          ViewFindDrugClass o = new ViewFindDrugClassFactory(Context).FindFirst("ClassID = {0}", FDB_CLASSID);
          if (o == null) {
            return string.Empty;
          }
          return o.Name;
        }
        /// <summary>
        /// Same sum-or-join rule as DetailQuantity, applied to DosageQuantityTrim.
        /// </summary>
        public string DetailDosageQuantity {
          get {
            if (AllSIGDetail.Count == 0) {
              return string.Empty;
            }
            if (AllSIGDetail.Count == 1) {
              return FirstSIGDetail.DosageQuantityTrim;
            }
            bool allInt = true;
            bool allFloat = true;
            int intSum = 0;
            double floatSum = 0;
            bool isFirst = true;
            StringBuilder sb = new StringBuilder();
            foreach (SIGDetail o in AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending)) {
              string s = Trim(o.DosageQuantityTrim);
              int intVal;
              if (!int.TryParse(s, out intVal)) {
                allInt = false;
              }
              intSum += intVal;
              double floatVal;
              if (!double.TryParse(s, out floatVal)) {
                allFloat = false;
              }
              floatSum += floatVal;
              if (s.Length == 0) {
                allInt = false;
                allFloat = false;
              }
              if (!isFirst) {
                sb.Append("; ");
              }
              isFirst = false;
              sb.Append(s);
            }
            if (allInt) {
              return intSum.ToString();
            }
            if (allFloat) {
              return floatSum.ToString();
            }
            return sb.ToString();
          }
        }
        /// <summary>
        /// Each dosage unit name is replaced by its unit's PrescriptionText when that text is not
        /// blank, then the collapse-or-join rule applies. This costs one query for the first detail
        /// and one per detail in the loop.
        /// </summary>
        public string DetailDosageUnitWithPrescriptionText() {
          if (AllSIGDetail.Count == 0) {
            return string.Empty;
          }
          string single = Trim(FirstSIGDetail.DosageUnit);
          ListMedicationUnitFactory f = new ListMedicationUnitFactory(Context);
          ListMedicationUnit lm = f.FindFirst("Name = {0}", single);
          if (lm != null) {
            if (!string.IsNullOrEmpty(Trim(lm.PrescriptionText))) {
              single = Trim(lm.PrescriptionText);
            }
          }
          if (AllSIGDetail.Count == 1) {
            return single;
          }
          bool isFirst = true;
          bool allSingle = true;
          StringBuilder sb = new StringBuilder();
          foreach (SIGDetail o in AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending)) {
            string s = Trim(o.DosageUnit);
            lm = f.FindFirst("Name = {0}", s);
            if (lm != null) {
              if (!string.IsNullOrEmpty(Trim(lm.PrescriptionText))) {
                s = lm.PrescriptionText.Trim();
              }
            }
            if (s != single) {
              allSingle = false;
            }
            if (!isFirst) {
              sb.Append("; ");
            }
            isFirst = false;
            sb.Append(Trim(s));
          }
          if (allSingle) {
            return single;
          }
          return sb.ToString();
        }
        /// <summary>
        /// Only the stored route text is read; a blank route returns an empty string without
        /// querying.
        /// </summary>
        public string DetailRouteWithRouteText() {
          string single = Trim(Route);
          if (string.IsNullOrEmpty(single)) {
            return string.Empty;
          }
          ListMedicationRouteFactory f = new ListMedicationRouteFactory(Context);
          // Matches on Name only, unlike GetRoute, and swaps in the route's patient instructions
          // when they are not blank.
          ListMedicationRoute lm = f.FindFirst("Name = {0}", single);
          if (lm != null) {
            if (!string.IsNullOrEmpty(Trim(lm.PatientInstructions))) {
              single = Trim(lm.PatientInstructions);
            }
          }
          return single;
        }
        /// <summary>
        /// Like DetailDosageUnitWithPrescriptionText, but each frequency name is replaced by its
        /// frequency's PatientInstructions before the collapse-or-join rule.
        /// </summary>
        public string DetailFrequencyWithFrequencyText() {
          if (AllSIGDetail.Count == 0) {
            return string.Empty;
          }
          string single = Trim(FirstSIGDetail.Frequency);
          ListMedicationFrequencyFactory f = new ListMedicationFrequencyFactory(Context);
          ListMedicationFrequency lm = f.FindFirst("Name = {0}", single);
          if (lm != null) {
            if (!string.IsNullOrEmpty(Trim(lm.PatientInstructions))) {
              single = Trim(lm.PatientInstructions);
            }
          }
          if (AllSIGDetail.Count == 1) {
            return single;
          }
          bool isFirst = true;
          bool allSingle = true;
          StringBuilder sb = new StringBuilder();
          foreach (SIGDetail o in AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending)) {
            string s = Trim(o.Frequency);
            lm = f.FindFirst("Name = {0}", s);
            if (lm != null) {
              if (!string.IsNullOrEmpty(Trim(lm.PatientInstructions))) {
                s = lm.PatientInstructions.Trim();
              }
            }
            if (s != single) {
              allSingle = false;
            }
            if (!isFirst) {
              sb.Append("; ");
            }
            isFirst = false;
            sb.Append(Trim(s));
          }
          if (allSingle) {
            return single;
          }
          return sb.ToString();
        }
        /// <summary>
        /// Same collapse-or-join rule, applied to Comment.
        /// </summary>
        public string DetailPharmacyInstructions {
          get {
            if (AllSIGDetail.Count == 0) {
              return string.Empty;
            }
            string single = Trim(FirstSIGDetail.Comment);
            if (AllSIGDetail.Count == 1) {
              return single;
            }
            bool isFirst = true;
            bool allSingle = true;
            StringBuilder sb = new StringBuilder();
            foreach (SIGDetail o in AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending)) {
              string s = Trim(o.Comment);
              if (s != single) {
                allSingle = false;
              }
              if (!isFirst) {
                sb.Append("; ");
              }
              isFirst = false;
              sb.Append(Trim(s));
            }
            if (allSingle) {
              return single;
            }
            return sb.ToString();
          }
        }
        /// <summary>
        /// Same collapse-or-join rule, applied to InternalNote.
        /// </summary>
        public string DetailInternalNote {
          get {
            if (AllSIGDetail.Count == 0) {
              return string.Empty;
            }
            string single = Trim(FirstSIGDetail.InternalNote);
            if (AllSIGDetail.Count == 1) {
              return single;
            }
            bool isFirst = true;
            bool allSingle = true;
            StringBuilder sb = new StringBuilder();
            foreach (SIGDetail o in AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending)) {
              string s = Trim(o.InternalNote);
              if (s != single) {
                allSingle = false;
              }
              if (!isFirst) {
                sb.Append("; ");
              }
              isFirst = false;
              sb.Append(Trim(s));
            }
            if (allSingle) {
              return single;
            }
            return sb.ToString();
          }
        }
        /// <summary>
        /// Same collapse-or-join rule, applied to SIGText.
        /// </summary>
        public string DetailSIGText {
          get {
            if (AllSIGDetail.Count == 0) {
              return string.Empty;
            }
            string single = Trim(FirstSIGDetail.SIGText);
            if (AllSIGDetail.Count == 1) {
              return single;
            }
            bool isFirst = true;
            bool allSingle = true;
            StringBuilder sb = new StringBuilder();
            foreach (SIGDetail o in AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending)) {
              string s = Trim(o.SIGText);
              if (s != single) {
                allSingle = false;
              }
              if (!isFirst) {
                sb.Append("; ");
              }
              isFirst = false;
              sb.Append(Trim(s));
            }
            if (allSingle) {
              return single;
            }
            return sb.ToString();
          }
        }
        /// <summary>
        /// Same collapse-or-join rule, applied to Action.
        /// </summary>
        public string DetailAction {
          get {
            if (AllSIGDetail.Count == 0) {
              return string.Empty;
            }
            string single = Trim(FirstSIGDetail.Action);
            if (AllSIGDetail.Count == 1) {
              return single;
            }
            bool isFirst = true;
            bool allSingle = true;
            StringBuilder sb = new StringBuilder();
            foreach (SIGDetail o in AllSIGDetailGetSortedList("DisplayOrder", SortDirection.Ascending)) {
              string s = Trim(o.Action);
              if (s != single) {
                allSingle = false;
              }
              if (!isFirst) {
                sb.Append("; ");
              }
              isFirst = false;
              sb.Append(Trim(s));
            }
            if (allSingle) {
              return single;
            }
            return sb.ToString();
          }
        }


        /// <summary>
        /// Print text used before print of prescriptions generated as a response to CS ((EPCS) Electronic Rx for Controlled Substance) refill orders.
        /// This is to comply with US pharmacy regulations.
        /// </summary>
        public string PrintTextEPCSRefillResponse
        {
            // Empty unless there is a visit link, it has at least one refill request, and the drug
            // counts as controlled. IsControlledDrug may run the full ScheduleEPCS computation.
            get
            {
                if (FirstRelVisitMedication == null)
                {
                    return string.Empty;
                }
                if (FirstRelVisitMedication.MessageERxRefillRequestRelVisitMedication.Count == 0)
                {
                    return string.Empty;
                }
                if (!IsControlledDrug)
                {
                    return string.Empty;
                }
                // The reference number is read from the first refill request's message XML.
                return "(Response to an electronic controlled substance refill request - RxReferenceNumber: " + 
                    FirstRelVisitMedication.MessageERxRefillRequestRelVisitMedication[0].eRxMedicationUtility.MessageReferenceNumberFromXML +")";
            }
        }


        #endregion

        #region Logical Methods


        /// <summary>
        /// Only called when a patient link exists. Active runs from ActiveDate inclusive to
        /// InactiveDate exclusive, and a null bound leaves that side open. Example: active on day 5
        /// and inactive on day 10 covers days 5 through 9.
        /// </summary>
        private bool IsActiveTimeRange(DateTime visitDate)
        {
            if (FirstRelPatientMedication.ActiveDate == null ||
                FirstRelPatientMedication.ActiveDate <= visitDate)
            {
                if (FirstRelPatientMedication.InactiveDate == null ||
                    FirstRelPatientMedication.InactiveDate > visitDate)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        private void SetDrugScreeningResult(string value)
        {
            // The patient comes from the patient link, or else from the visit link's visit; with
            // neither, the audit entry carries Guid.Empty.
            Guid patientUid = Guid.Empty;
            if (FirstRelPatientMedication != null)
            {
                patientUid = FirstRelPatientMedication.PatientUid;
            }
            else if (FirstRelVisitMedication != null)
            {
                patientUid = FirstRelVisitMedication.Visit.PatientUid;
            }
            CreateAuditRow(MedicationSIGUid, patientUid, value);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="medicationSIGUid"></param>
        /// <param name="patientUid"></param>
        /// <param name="value"></param>
        private void CreateAuditRow(Guid medicationSIGUid, Guid patientUid, string value)
        {
            // Creates an Audit object in this SIG's context that records the raw value, the SIG
            // and patient Uids, the AuditType constant and the local machine name. It is not saved
            // in this method.
            Audit audit = new AuditFactory(Context).CreateObject();
            audit.RowPrimaryUid = medicationSIGUid;
            audit.Description = "Medication drug screening results";
            audit.Changes = value;
            audit.PatientUid = patientUid;
            audit.Type = AuditType;
            audit.Workstation = System.Environment.MachineName;
        }

        #endregion
    }
}
