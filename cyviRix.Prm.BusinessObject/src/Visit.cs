/*
 * Extends the visit entity with the rules that keep a visit consistent with its appointment,
 * patient case, account, providers, service site and financial center. Assigning any of these
 * through the overridden properties fills blanks from related records, checks ownership and pushes
 * values back to the appointment or the superbills. Visit items such as procedures, diagnoses and
 * medications are created, linked, hard-deleted while the visit is open, or marked deleted with an
 * addendum note once it is completed. Superbills are chosen for full or partial sync and given
 * statuses from the provider's default. Vitals are read lazily from observation orders and cached,
 * and changed clinical rows are passed to a background saver after context merges.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Events;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Recalls;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// An Visit.
/// </summary>
public partial class Visit : VisitBase, IFinancialNote
{
	/// <summary>
	/// Cache filled by GenerateVitals on first read of Vitals or Vital and never rebuilt afterward,
	/// so later observation changes do not show until a new Visit instance is used.
	/// </summary>
	private ArrayList vitals;
	/// <summary>
	/// Set through the BackgroundSave property, which also subscribes or unsubscribes
	/// Context_DataMerged.
	/// </summary>
	private BackgroundSave backgroundSave;
	/// <summary>
	/// While true, Context_DataMerged returns at once, so rows merged during a parent save are not
	/// queued again.
	/// </summary>
	private bool inParentSave;
	private bool _hasDeletedVisitProcedure;
	/// <summary>
	/// Chooses the vitals source in GenerateVitals: true queries through a sibling context, false
	/// filters the in-memory ObservationOrderVisit relation.
	/// </summary>
	private bool _allowImmediateSave = true;
	
	/// <summary>
	/// Stays true until a non-empty provider is first assigned through the ProviderUid setter;
	/// while true, changes do not raise ProviderChanged.
	/// </summary>
	private bool initialProvider = true;
	/// <summary>
	/// Plays the same role as initialProvider for RenderingProviderUid.
	/// </summary>
	private bool initialRenderingProvider = true;

	#region Constructors

	/// <summary>Constructor.</summary>
	/// <param name="aRow">DataRow.</param>
	/// <param name="aContext">ObjectContext.</param>
	protected internal Visit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	#endregion

	#region Methods

	/// <summary>
	/// GenerateVitals.
	/// </summary>
	protected void GenerateVitals() {
		// The list is rebuilt from scratch, with one VitalInfo added per observation order whose
		// ResultStatusID is null.
		this.vitals = new ArrayList();
		// The sibling context is disposed at the end of the block; only numbers copied into
		// VitalInfo leave it.
		using (ObjectContext childContext = this.Context.CreateSiblingContext()) {
			IEntityObjectList<ObservationOrder> list = (this._allowImmediateSave) ?
				new ObservationOrderFactory(childContext).Find("VisitUid = {0} and ResultStatusID = {1}", this.VisitUid, null) :
				this.ObservationOrderVisit.Find("ResultStatusID", null);
			// Newest PerformDateTime comes first, so vitals[0], which Vital returns, is the latest
			// order.
			list.Sort("PerformDateTime", SortDirection.Descending);
			foreach (ObservationOrder observationOrder in list) {
				VitalInfo vitalInfo = new VitalInfo();
				// Each order's values fill one VitalInfo; an item that matches none of the known
				// vital uids is ignored. Height, weight and temperature read MetricValue1, the
				// others parse ObservationValue text.
				foreach (ObservationValue observationValue in observationOrder.ObservationValueObservationOrder.RelatedEntityObjects) { 
					if (observationValue.ObservationItemUid == SystemGuid.Vital_MetricHeight) {
						vitalInfo.HeightCms  = Convert.ToDouble(observationValue.MetricValue1);
						vitalInfo.ValidHeight = true;
					} else if (observationValue.ObservationItemUid == SystemGuid.Vital_MetricWeight) {
						vitalInfo.WeightKgs  = Convert.ToDouble(observationValue.MetricValue1);
						vitalInfo.ValidWeight = true;
					} else if (observationValue.ObservationItemUid == SystemGuid.Vital_MetricTemp) {
						vitalInfo.TemperatureC  = Convert.ToDouble(observationValue.MetricValue1);
						vitalInfo.ValidTemperature = true;
					} else if ((observationValue.ObservationItemUid == SystemGuid.Vital_HR_Value_Sitting) && (observationValue.ObservationValue != null) && (observationValue.ObservationValue != string.Empty)) {
						// The pulse, blood pressure and saturation branches run only for non-empty
						// text. The value is parsed as a double and then cast to int, so "72.6"
						// gives 72.
						vitalInfo.HeartRate += (int)Convert.ToDouble(observationValue.ObservationValue);
						vitalInfo.ValidHeartRate = true;
					} else if ((observationValue.ObservationItemUid == SystemGuid.Vital_BP_Dias_1) && (observationValue.ObservationValue != null) && (observationValue.ObservationValue != string.Empty)) {
						vitalInfo.Diastolic += (int)Convert.ToDouble(observationValue.ObservationValue);
						vitalInfo.ValidBP = true;
					} else if ((observationValue.ObservationItemUid == SystemGuid.Vital_BP_Sys_1) && (observationValue.ObservationValue != null) && (observationValue.ObservationValue != string.Empty)) {
						vitalInfo.Systolic += (int)Convert.ToDouble(observationValue.ObservationValue);
						vitalInfo.ValidBP = true;
					} else if ((observationValue.ObservationItemUid == SystemGuid.Vital_SpO2) && (observationValue.ObservationValue != null) && (observationValue.ObservationValue != string.Empty)) {
						vitalInfo.Saturation += (int)Convert.ToDouble(observationValue.ObservationValue);
						vitalInfo.ValidSaturation = true;
					}
				}
				// An order with no matching values still adds a VitalInfo whose Valid flags are
				// all false.
				this.vitals.Add(vitalInfo);
			}
		}
	}

  /// <summary>
  /// Builds an education form for a medication in the medication's own context and fills its visit,
  /// SIG, name and releasing provider. The name is the medication name plus " Monograph".
  /// </summary>
  public static VisitEduForm AddPatientMonograph(Guid visitUid, MedicationSIG medicationSig)
    {
      VisitEduFormFactory factory = new VisitEduFormFactory(medicationSig.Context); 
      VisitEduForm visitEduForm = factory.CreateObject();
      visitEduForm.VisitUid = visitUid;
      visitEduForm.MedicationSIGUid = medicationSig.MedicationSIGUid;
      visitEduForm.Name = medicationSig.Name + " Monograph";
      visitEduForm.ReleaseProviderUid = medicationSig.ProviderUid;
      return visitEduForm;
    }

    /// <summary>
    /// Returns the first form linked to both this visit uid and the SIG, or null when none exists.
    /// </summary>
    public static VisitEduForm GetPatientMonograph(Guid visitUid, MedicationSIG medicationSig)
    {
      VisitEduFormFactory factory = new VisitEduFormFactory(medicationSig.Context);
      VisitEduForm visitEduForm = factory.FindFirst("VisitUid = {0} AND MedicationSIGUid = {1}", visitUid, medicationSig.MedicationSIGUid);
      return visitEduForm;
    }

    /// <summary>
    /// Deletes the matching monograph if there is one; when there is none, nothing happens.
    /// </summary>
    public static void RemovePatientMonograph(Guid visitUid, MedicationSIG medicationSig)
    {
      var visitEduForm = GetPatientMonograph(visitUid, medicationSig);
      if (visitEduForm != null)
      {
        visitEduForm.Delete();
      }
    }

    /// <summary>
    /// Returns null when the appointment or its patient is missing. Otherwise the visit gets a new
    /// uid, or the supplied one when it is not Guid.Empty, and copies the appointment's fields.
    /// These assignments go through the overridden setters, so provider, service site and case
    /// defaults apply as each value is set.
    /// </summary>
    public static Visit NewAppointmentVisit(Appointment appointment, ObjectContext aContext, Guid visitUid = default(Guid)) {
		if (appointment == null) {
			return null;
		}
		if (appointment.Patient == null) {
			return null;
		}
		var factory = new VisitFactory(aContext);
		var newVisit = visitUid == Guid.Empty ? factory.CreateObject() : factory.CreateObject(visitUid);
		newVisit.AppointmentUid = appointment.AppointmentUid;
		newVisit.PatientUid = appointment.PatientUid;
		newVisit.PatientCaseUid = appointment.PatientCaseUid;
		newVisit.AccountUid = appointment.AccountUid;
		newVisit.VisitDate = appointment.StartDateTime;
		newVisit.FinancialCenterUid = appointment.FinancialCenterUid;
		// Provider choice, for example: billing provider empty and appointment provider P gives
		// ProviderUid P and RenderingProviderUid P; billing provider B gives ProviderUid B and
		// RenderingProviderUid P.
		if (appointment.BillingProviderUid != Guid.Empty) {
			newVisit.ProviderUid = appointment.BillingProviderUid;
		}
		if (appointment.ProviderUid != Guid.Empty) {
			newVisit.RenderingProviderUid = appointment.ProviderUid;
		}
		if (newVisit.ProviderUid == Guid.Empty) {
			newVisit.ProviderUid = appointment.ProviderUid;
		}
		// The patient's default referring provider for the visit date is used only when the
		// appointment has neither a referring provider nor a case. Otherwise the appointment's
		// value, even if empty, is copied.
		if (appointment.ReferredbyProviderUid == Guid.Empty && appointment.PatientCaseUid == Guid.Empty) {
			newVisit.ReferredByProviderUid = appointment.Patient.GetDefaultReferringProviderGuid(aContext, newVisit.VisitDate.DateTime);
		} else {
			newVisit.ReferredByProviderUid = appointment.ReferredbyProviderUid;
		}
    // A null ReferringDate is written as a null column value rather than copied through the typed
    // property.
    if (appointment.IsDBNullValue("ReferringDate"))
    {
      newVisit.SetProperty("ReferringDate", null);
    }
    else
    {
      newVisit.ReferringDate = appointment.ReferringDate;
    }
		newVisit.ProviderCareTypeUid = appointment.ProviderCareTypeUid;
		// Service site falls back to the appointment provider's default site only when the
		// appointment has none and that provider has a non-null default.
		if (appointment.ServiceSiteUid != Guid.Empty) {
			newVisit.ServiceSiteUid = appointment.ServiceSiteUid;
		} else if (appointment.ProviderUid != Guid.Empty && !appointment.Provider.IsDBNullValue("DefaultServiceSiteUid")) {
			newVisit.ServiceSiteUid = appointment.Provider.DefaultServiceSiteUid;
		}
		newVisit.AuthorizationCode = appointment.AuthorizationCode;
		return newVisit;
	}

	/// <summary>
	/// Looks up the appointment by uid and delegates to the overload above. Returns null for an
	/// empty uid or an appointment that is not found.
	/// </summary>
	public static Visit NewAppointmentVisit(Guid appointmentUid, ObjectContext aContext) {
		if (appointmentUid == Guid.Empty) {
			return null;
		}
		var factory = new AppointmentFactory(aContext);
		var appt = factory.FindFirst("AppointmentUid = {0}", appointmentUid);
		if (appt == null) {
			return null;
		}
		return NewAppointmentVisit(appt, aContext);
	}

	/// <summary>
	/// The rendering provider is used when set, else the billing provider. With no oldProviderUid
	/// the lookup runs without the previous provider or current supervisor. When one is given, both
	/// are passed so the lookup can compare them. A null result leaves SupervisingProviderUid
	/// unchanged.
	/// </summary>
	public void SetAutoLinkSupervisorToVisit(Guid currentUserUid, Guid? oldProviderUid = null) {
		Guid? supUid = null;
		if (!oldProviderUid.HasValue) {
			supUid = RelProviderSupervisor.GetAutoLinkSupervisor(
				Context,
				currentUserUid,
				this.PatientUid,
				(this.RenderingProviderUid != Guid.Empty ? this.RenderingProviderUid : this.ProviderUid),
				null,
				null
			);
		} else {
			supUid = RelProviderSupervisor.GetAutoLinkSupervisor(
				Context,
				currentUserUid,
				this.PatientUid,
				(this.RenderingProviderUid != Guid.Empty ? this.RenderingProviderUid : this.ProviderUid),
				oldProviderUid,
				this.SupervisingProviderUid
			);
		}
		if (supUid != null) {
			this.SupervisingProviderUid = supUid.Value;
		}
	}

	/// <summary>
	/// Creates a refill visit dated now, with no superbill required. The service site comes from
	/// the provider's default, so ProviderUid must resolve to a provider once assigned.
	/// </summary>
	public static Visit NewRefillVisitNote(Guid PatientUid, Guid ProviderUid, Boolean MarkCompleted, ObjectContext aContext) 
	{
		var factory = new VisitFactory(aContext);
		var newVisit = factory.CreateObject();
		newVisit.PatientUid = PatientUid;
		newVisit.ProviderUid = ProviderUid;
		newVisit.ServiceSite = newVisit.Provider.DefaultServiceSite;
		newVisit.VisitDate = DateTime.Now;
		newVisit.IsCompleted = MarkCompleted;
		newVisit.SuperbillRequired = false;
		newVisit.VisitTypeUid= SystemGuid.VisitType_Refill;
		return newVisit;
	}

	/// <summary>
	/// Returns Guid.Empty when there is no account, no account period for the visit date, no
	/// primary insurance plan, or no allowed fee schedule period. The visit date is passed as both
	/// ends of the range and the warning text is discarded.
	/// </summary>
	public Guid GetFeeSchedulePeriodUid() {
		if (this.Account == null || this.AccountPeriod == null) {
			return Guid.Empty;
		}
		var insurancePlan = this.GetInsurancePlan();
		if (insurancePlan == null) {
			return Guid.Empty;
		}
		string warning = null;
		var period = FeeSchedule.GetAllowedSchedulePeriod(insurancePlan, (DateTime)this.VisitDate, (DateTime)this.VisitDate, out warning);
		if (period == null) {
			return Guid.Empty;
		}
		return period.FeeSchedulePeriodUid;
	}

	/// <summary>
	/// True as soon as one procedure without a first modifier has a fee schedule entry marked
	/// ModifierRequired in the visit's fee schedule period. False when there are no procedures or
	/// no period.
	/// </summary>
	public bool ModifersPresent() {
		if (this.VisitProcedureVisit == null) {
			return false;
		}
		if (this.VisitProcedureVisit.Count == 0) {
			return false;
		}
		var feeSchedulePeriodUid = this.GetFeeSchedulePeriodUid();
		if (feeSchedulePeriodUid == Guid.Empty) {
			return false;
		}
		foreach (var vp in this.VisitProcedureVisit) {
			if (vp != null) {
				if (vp.ProcedureModifier1 == null) {
					var fsfs = vp.Procedure.FeeScheduleFeeProcedure.Find("ModifierRequired=1 and ProcedureUid = {0} and FeeSchedulePeriodUid = {1}", vp.ProcedureUid, feeSchedulePeriodUid);
					if (fsfs != null && fsfs.Count > 0) {
						return true;
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Uses the same test as ModifersPresent but collects the Code of every such procedure, in
	/// VisitProcedureVisit order. The list is empty, never null, on any early exit.
	/// </summary>
	public List<string> ProceduresMissingModifers() {
		var returnList = new List<string>();
		if (this.VisitProcedureVisit == null) {
			return returnList;
		}
		if (this.VisitProcedureVisit.Count == 0) {
			return returnList;
		}
		var feeSchedulePeriodUid = this.GetFeeSchedulePeriodUid();
		if (feeSchedulePeriodUid == Guid.Empty) {
			return returnList;
		}
		foreach (var vp in this.VisitProcedureVisit) {
			if (vp != null) {
				if (vp.ProcedureModifier1 == null) {
					var fsfs = vp.Procedure.FeeScheduleFeeProcedure.Find("ModifierRequired=1 and ProcedureUid = {0} and FeeSchedulePeriodUid = {1}", vp.ProcedureUid, feeSchedulePeriodUid);
					if (fsfs != null && fsfs.Count > 0) {
						returnList.Add(vp.Code);
					}
				}
			}
		}
		return returnList;
	}

	public RelPatientConditionRelation RelPatientConditionPatient {
		get {
			// Reads straight from the patient, so it needs a loaded Patient.
			return this.Patient.RelPatientConditionPatient;
		}
	}

	/// <summary>
	/// True only when some performed procedure has at least one PQRI history row; procedures that
	/// are not performed are ignored.
	/// </summary>
	public bool HasPQRICode() {
		if (this.VisitProcedureVisit == null)
		{
			return false;
		}
		if (this.VisitProcedureVisit.Count == 0)
		{
			return false;
		}
		foreach (var vp in this.VisitProcedureVisit)
		{
			if (vp.IsPerformed && vp.PQRIHistoryVisitProcedure.Count > 0)
			{
				return true;
			}
		}
		return false;
	}
	
	public bool HasDeletedVisitProcedure() {
		return _hasDeletedVisitProcedure;
	}
   
	public void SetHasDeletedVisitProcedure() {
		_hasDeletedVisitProcedure = true;
	}

	/// <summary>
	/// Runs the full delete rules, with markIsDeleteOnly set to false.
	/// </summary>
	public bool VisitItemDelete(IVisitItem visitItem, string loginName, Guid loginUid) {
		return VisitItemDelete(visitItem, loginName, loginUid, false);
	}

	/// <summary>
	/// Returns true only for a hard delete, which happens when the visit is not completed or the
	/// item was added and not yet saved. Otherwise the item is flagged IsDelete and given a Deleted
	/// addendum entry, and the result is false. markIsDeleteOnly forces the flagging path even for
	/// an open visit.
	/// </summary>
	public bool VisitItemDelete(IVisitItem visitItem, string loginName, Guid loginUid, bool markIsDeleteOnly) {
    if (!markIsDeleteOnly) {
      if (!this.IsCompleted || ((IEntityObject)visitItem).Row.RowState == DataRowState.Added) {
        // Read before Delete so the flag reflects the item as it was.
        Boolean visitProcedureDelete = visitItem is VisitProcedure && ((VisitProcedure)visitItem).IsPerformed;
        //revert refilled records RelPatientMedication and MedicationSIG
        if (visitItem is RelVisitMedication) {
          RestoreRefilledMedictaion((RelVisitMedication)visitItem);
        }
        //Remove RelVisitMediaction relations
        if (visitItem is VisitProcedure && ((VisitProcedure)visitItem).RelVisitMedicationVisitProcedure.Count>0)  {
          // Links are copied first because clearing VisitProcedureUid changes the collection being
          // enumerated.
          List<RelVisitMedication> removedItemCollection = new List<RelVisitMedication>();
          foreach (RelVisitMedication item in ((VisitProcedure)visitItem).RelVisitMedicationVisitProcedure){
            removedItemCollection.Add(item);
          }
          foreach (RelVisitMedication item in removedItemCollection) {
            item.VisitProcedureUid = Guid.Empty;
          }
        }
        //Finally Commit the delete
				((IGeneralObject)visitItem).Delete();		
        if (visitProcedureDelete) {
          SetHasDeletedVisitProcedure();
        }
				return true;
			}
		}
		// An item already flagged is left as is, so repeated calls add no further Deleted entries.
		// The date uses a 12-hour clock with AM/PM.
		if (!visitItem.IsDelete) {
			visitItem.IsDelete = true;
			visitItem.AddendumNotes +=
				"<Deleted " +
				"Date=\"" + DateTime.Now.ToString("MM/dd/yyyy hh:mm tt") + "\" " +
				"UserUid = \"" + loginUid + "\" " +
				"Name = \"" + loginName + "\" " +
				"/>";
			visitItem.UpdateCompleted(null);
		}
		return false;
	}

	/// <summary>
	/// Creates the item in the visit's context, links it to this visit and, when the visit is
	/// completed, marks it as an addendum.
	/// </summary>
	public T VisitItemCreate<T>(string loginName, Guid loginUid) where T : IVisitItem {
		var newVisitItem = Context.CreateObject<T>();
		newVisitItem.VisitUid = VisitUid;
		VisitItemCreateNotate(newVisitItem, loginName, loginUid);
		return newVisitItem;
	}

	/// <summary>
	/// Adds nothing to an open visit. On a completed visit it sets IsAddendum and appends an
	/// Appended entry with time, user uid and name.
	/// </summary>
	public void VisitItemCreateNotate(IVisitItem visitItem, string loginName, Guid loginUid) {
		if (IsCompleted) {
			visitItem.IsAddendum = true;
			visitItem.AddendumNotes +=
				"<Appended " +
				"Date=\"" + DateTime.Now.ToString("MM/dd/yyyy hh:mm tt") + "\" " +
				"UserUid = \"" + loginUid + "\" " +
				"Name = \"" + loginName + "\" " +
				"/>";
		}
	}

	/// <summary>
	/// Marks the item as an addendum whether or not the visit is completed.
	/// </summary>
	public void VisitItemAddAsAddendum(IVisitItem visitItem, string loginName, Guid loginUid) {
		visitItem.IsAddendum = true;
		visitItem.AddendumNotes +=
			"<Appended " +
			"Date=\"" + DateTime.Now.ToString("MM/dd/yyyy hh:mm tt") + "\" " +
			"UserUid = \"" + loginUid + "\" " +
			"Name = \"" + loginName + "\" " +
			"/>";
	}

	/// <summary>
	/// True when any map item links the procedure to auto-link diagnosis pointers. Performed
	/// procedures are looked up under the SP source and not-performed ones under the SO source.
	/// </summary>
	public static bool HasMappedAutoLinkDiagnosis(VisitProcedure vp) 
  {
    if (vp == null)
    {
      return false;
    }
    var mapitemFactory = new MapItemFactory(vp.Context);
    var mapitems = mapitemFactory.Find("MapSourceUid = {0} AND FindTableToItemUid = {1}", 
                                                            vp.IsPerformed ? SystemGuid.MapSource_AutoLinkDxPointerSP : SystemGuid.MapSource_AutoLinkDxPointerSO,
                                                            vp.ProcedureUid);
    return mapitems.Count>0;
	}
  
  /// <summary>
  /// Resolves the VisitProcedure from the entity's VisitProcedureUid and applies the static check;
  /// a null entity gives false.
  /// </summary>
  public bool HasMappedAutoLinkDiagnosis(IEntityObject eo)
  {
    if (eo == null)
    {
      return false;
    }
    var vpFactory = new VisitProcedureFactory(eo.Context);
    var vp = vpFactory.FindObject(eo.GetProperty("VisitProcedureUid"));
    return HasMappedAutoLinkDiagnosis(vp);
  }

  /// <summary>
  /// Collects distinct codes taken from map item names of the form "(code-...", using the same SP
  /// or SO source choice as HasMappedAutoLinkDiagnosis.
  /// </summary>
  public List<string> MappedAutoLinkDiagnosisList(VisitProcedure vp)
  {
    var returnList = new List<string>();
    if (vp == null)
    {
      return returnList;
    }
    var mapitemFactory = new MapItemFactory(vp.Context);
    var mapitems = mapitemFactory.Find("MapSourceUid = {0} AND FindTableToItemUid = {1}",
                                                        vp.IsPerformed ? SystemGuid.MapSource_AutoLinkDxPointerSP : SystemGuid.MapSource_AutoLinkDxPointerSO,
                                                        vp.ProcedureUid);
    foreach (MapItem mi in mapitems)
    {
      var name = mi?.MapItemFromName;
      if (!String.IsNullOrEmpty(name))
      {
        // The code must follow the opening parenthesis and be followed directly by "-". For
        // example, "(J45.20-Asthma)" yields "J45.20". A letter U in the first or the trailing
        // positions gives no match, and that name is skipped.
        var rg = new Regex(@"^\(([A-TV-Z][0-9][0-9AB]\.?[0-9A-TV-Z]{0,4})-");
        var m = rg.Matches(mi?.MapItemFromName);
        if (m.Count == 1)
        {
          var icdCode = m[0].Groups[1].Value;
          if (!returnList.Contains(icdCode))
          {
            returnList.Add(icdCode);
          }

        }
      }
    }
    return returnList;
  }

	/// <summary>
	/// Links the procedure named by eo's VisitProcedureUid to visit diagnoses, in diagnosis
	/// DisplayOrder, and skips pairs that are already linked. When mapped pointers exist, only
	/// diagnoses whose Code10 is in the mapped list are linked; otherwise every diagnosis is.
	/// </summary>
	public void AutoLinkDiagnosis(IEntityObject eo) {
    var pdFactory = new VisitProcedureDiagnosisFactory(Context);
    var vpFactory = new VisitProcedureFactory(eo.Context);
    var vp = vpFactory.FindObject(eo.GetProperty("VisitProcedureUid"));

    if (HasMappedAutoLinkDiagnosis(eo))
    {
      // we have diagnosis pointers to match
      var MatchingCodes = MappedAutoLinkDiagnosisList(vp);
			foreach (VisitDiagnosis vd in this.VisitDiagnosisVisit.GetSortedList("DisplayOrder", SortDirection.Ascending))
			{
				VisitProcedureDiagnosis pd = pdFactory.FindFirst("VisitProcedure.VisitProcedureUid = {0} and VisitDiagnosisUid = {1}", eo.GetProperty("VisitProcedureUid"), vd.VisitDiagnosisUid);
				if (pd == null) {
					if (!String.IsNullOrEmpty(vd.Code10) && MatchingCodes.Contains(vd.Code10)) {
            // Before each new link, the procedure's existing links are renumbered 1..n by
            // DisplayOrder and the new one gets n+1. For example, orders 2 and 5 become 1 and 2,
            // and the new link gets 3. With no procedure found it gets 1.
            int displayOrder = 1;
            if (vp != null)
            {
              foreach (VisitProcedureDiagnosis item in vp.VisitProcedureDiagnosisVisitProcedure.GetSortedList("DisplayOrder", SortDirection.Ascending))
              {
                if (item.DisplayOrder != displayOrder)
                {
                  item.DisplayOrder = displayOrder;
                }
                displayOrder++;
              }
            }
            // The new link is created in this visit's context, not in eo's, and only its three
            // properties are set here.
            IEntityObject newpd = this.Context.CreateObject(typeof(VisitProcedureDiagnosis), Guid.NewGuid());
            newpd.SetProperty("DisplayOrder", displayOrder);
            newpd.SetProperty("VisitDiagnosisUid", vd.VisitDiagnosisUid);
            newpd.SetProperty("VisitProcedureUid", eo.GetProperty("VisitProcedureUid"));
					}
				}
			}
    }
    else
    {
      // no diagnostic pointers, just auto link all performed procedures
      foreach (VisitDiagnosis vd in this.VisitDiagnosisVisit.GetSortedList("DisplayOrder", SortDirection.Ascending))
      {
        VisitProcedureDiagnosis pd = pdFactory.FindFirst("VisitProcedure.VisitProcedureUid = {0} and VisitDiagnosisUid = {1}", eo.GetProperty("VisitProcedureUid"), vd.VisitDiagnosisUid);
        if (pd == null)
        {
          int displayOrder = 1;
          if (vp != null)
          {
            foreach (VisitProcedureDiagnosis item in vp.VisitProcedureDiagnosisVisitProcedure.GetSortedList("DisplayOrder", SortDirection.Ascending))
            {
              if (item.DisplayOrder != displayOrder)
              {
                item.DisplayOrder = displayOrder;
              }
              displayOrder++;
            }
          }
          IEntityObject newpd = this.Context.CreateObject(typeof(VisitProcedureDiagnosis), Guid.NewGuid());
          newpd.SetProperty("DisplayOrder", displayOrder);
          newpd.SetProperty("VisitDiagnosisUid", vd.VisitDiagnosisUid);
          newpd.SetProperty("VisitProcedureUid", eo.GetProperty("VisitProcedureUid"));
        }
      }
    }
  }

  /// <summary>
  /// Links one procedure to one diagnosis unless the pair is already linked. When the procedure has
  /// mapped pointers, a diagnosis with a Code10 outside the mapped list is skipped, while one with
  /// an empty Code10 is still linked.
  /// </summary>
  public void AutoLinkDiagnosis(IEntityObject procedureEO, IEntityObject diagnosisEO)
  {
    var vpdFactory = new VisitProcedureDiagnosisFactory(Context);
    var vpd = vpdFactory.FindFirst("VisitProcedure.VisitProcedureUid = {0} and VisitDiagnosisUid = {1}", procedureEO.GetProperty("VisitProcedureUid"), diagnosisEO.GetProperty("VisitDiagnosisUid"));

    // if we already have the record linked
    if (vpd != null)
    {
      return;
    }
    
    // check if we need to skip linking, because diag pointers
    if (this.HasMappedAutoLinkDiagnosis(procedureEO))
    {
      var vpFactory = new VisitProcedureFactory(procedureEO.Context);
      var vp = vpFactory.FindObject(procedureEO.GetProperty("VisitProcedureUid"));
      var vdFactory = new VisitDiagnosisFactory(diagnosisEO.Context);
      var vd = vdFactory.FindObject(diagnosisEO.GetProperty("VisitDiagnosisUid"));
      var matchingCodes = MappedAutoLinkDiagnosisList(vp);
      if (!String.IsNullOrEmpty(vd.Code10) && !matchingCodes.Contains(vd.Code10))
      {
        return;
      }
    }
    
    IEntityObject newpd = this.Context.CreateObject(typeof(VisitProcedureDiagnosis), Guid.NewGuid());
    // DisplayOrder is copied from the diagnosis instead of being renumbered as in the
    // single-argument overload.
    newpd.SetProperty("DisplayOrder", diagnosisEO.GetProperty("DisplayOrder"));
    newpd.SetProperty("VisitDiagnosisUid", diagnosisEO.GetProperty("VisitDiagnosisUid"));
    newpd.SetProperty("VisitProcedureUid", procedureEO.GetProperty("VisitProcedureUid"));
  }

  /// <summary>
  /// For each procedure of the visit, deletes the first link found to the given diagnosis.
  /// </summary>
  public void UnlinkDiagnosis(VisitDiagnosis vd) {
		VisitProcedureDiagnosisFactory pdFactory = new VisitProcedureDiagnosisFactory(Context);
		foreach (VisitProcedure vp in this.VisitProcedureVisit) {
			VisitProcedureDiagnosis pd = pdFactory.FindFirst("VisitProcedureUid = {0} and VisitDiagnosisUid = {1}", vp.VisitProcedureUid, vd.VisitDiagnosisUid);
			if (pd != null) {
				pd.Delete();
			}
		}
	}

	/// <summary>
	/// Takes the plan of the account period's primary insurance. Returns null when there is no
	/// account uid, no period for the visit date, or no primary insurance.
	/// </summary>
	public InsurancePlan GetInsurancePlan() {
		InsurancePlan insurancePlan = null;
		if (this.AccountUid != Guid.Empty) {
			var accountPeriod = this.AccountPeriod;
			if (accountPeriod != null) {
				var ai = accountPeriod.GetPrimaryInsurance();
				if (ai != null) {
					insurancePlan = ai.PersonInsurancePlan.InsurancePlan;
				}
			}
		}
		return insurancePlan;
	}

	/// <summary>
	/// Creates the complexity row with the visit's own uid the first time it is needed and attaches
	/// it, so later calls return the same object.
	/// </summary>
	public VisitComplexity GetVisitComplexity() {
		var vc = this.VisitComplexityVisit;
		if (vc == null) {
			vc = new VisitComplexityFactory(this.Context).CreateObject(this.VisitUid);
			this.VisitComplexityVisit = vc;
		}
		return vc;
	}

	#endregion

	#region Public Properties

	/// <summary>
	/// GetProperty.
	/// </summary>
	/// <param name="propName">String.</param>
	/// <returns>Object.</returns>
	public override object GetProperty(string propName) {
		// These computed properties are served by name here; any other name goes to the base
		// lookup.
		if (propName == "VisitName") {
			return this.VisitName;
		}
		if (propName == "Vitals") {
			return this.Vitals;
		}
		if (propName == "Vital") {
			return this.Vital;
		}
		if (propName == "IsEM") {
			return this.IsEM;
		}
		if (propName == "PatientCaseIsLocked") {
			return this.PatientCaseIsLocked;
		}
		if (propName == "LockFinancialCenter") {
			return this.LockFinancialCenter;
		}
		if (propName == "SuperbillToFullSync") {
			return this.SuperbillToFullSync;
		}
		if (propName == "SuperbillListToPartialSync") {
			return this.SuperbillListToPartialSync;
		}

		return base.GetProperty(propName);
	}
	
	/// <summary>
	/// Fills one Hashtable keyed by each superbill's service site uid and, when it has an account
	/// with a primary plan, by that plan uid, both mapped to the superbill. Every superbill then
	/// gets the shared table by ref to split its items. Both loops run from the last index down, so
	/// for a repeated key the lowest-index superbill is stored last and kept.
	/// </summary>
	public void SplitOutAlternateAndNonServiceSiteRelatedProcedures(WorkflowLog workflowLog = null)
	{
		var wfl = WorkflowLog.Create("SplitOutAlternateAndNonServiceSiteRelatedProcedures", workflowLog);
		//find all existing service sites as a key and sum via a dictionary
		var visitServiceSitesDictionary = new Hashtable();
		wfl.Add(string.Format("Found {0} Superbills For Visit", this.SuperbillVisit.Count), true);
		//find all the existing service sites as a key and sum via a dictionary
		for(int i = this.SuperbillVisit.Count - 1; i >= 0; i--){
			visitServiceSitesDictionary[this.SuperbillVisit[i].ServiceSiteUid] = this.SuperbillVisit[i];
			if (this.SuperbillVisit[i] != null && this.SuperbillVisit[i].AccountUid != Guid.Empty && this.SuperbillVisit[i].Account.PrimaryInsurancePlan != null)
      {
        visitServiceSitesDictionary[this.SuperbillVisit[i].Account.PrimaryInsurancePlan.InsurancePlanUid] = this.SuperbillVisit[i];
      }
		}
		//iterate through all the superbills and see if there are altrate service sites that should be broken out
		for(int i = this.SuperbillVisit.Count - 1; i >= 0; i--) {
			this.SuperbillVisit[i].ProcessSuperbillSplits(ref visitServiceSitesDictionary, wfl);
		}
	}

	/// <summary>
	/// Superbills in SuperbillToFullSync sync first with codes, then the rest in
	/// SuperbillListToPartialSync sync without codes. Each gets ARBatchUid as its default batch. An
	/// empty uid instead selects the first open procedure batch.
	/// </summary>
	public void SyncSuperbills(Guid ARBatchUid, bool defaultProcedureAndDxAsChanged = false, cyviRix.Framework.Reporting.WorkflowLog workflowLog = null)
	{
		var wfl = cyviRix.Framework.Reporting.WorkflowLog.Create("SyncSuperbills", workflowLog);
		// full sync
		foreach (var superbill in this.SuperbillToFullSync) {
			wfl.Add($"FullSync Superbill: {superbill.ExternalID}", WorkflowLogStepTagEnum.VisitSignBilling);
			wfl.AddMetadata(superbill.WorkflowLogMetadata);
			superbill.DefaultBatchUid = ARBatchUid;
			// for new finanical stuff there is no more batch choice so default local and send to super bill it will pull from the system if it is set to X
			if (ARBatchUid == Guid.Empty) {
				superbill.SetDefaultBatchToFirstOpenProcedureBatch();
			}
			// Codes are synchronized only on this path. The partial path below never passes
			// defaultProcedureAndDxAsChanged.
			superbill.SynchronizeWithVisit(SynchronizeCodes: true, defaultProcedureAndDxAsChanged: defaultProcedureAndDxAsChanged, workflowLog: wfl);
		}
		// partial sync
		if (this.SuperbillListToPartialSync != null) {
			foreach (var superbill in this.SuperbillListToPartialSync) {
				wfl.Add($"PartialSync Superbill: {superbill.ExternalID}", WorkflowLogStepTagEnum.VisitSignBilling);
				wfl.AddMetadata(superbill.WorkflowLogMetadata);
				superbill.DefaultBatchUid = ARBatchUid;
				// for new finanical stuff there is no more batch choice so default local and send to super bill it will pull from the system if it is set to X
				if (ARBatchUid == Guid.Empty) {
					superbill.SetDefaultBatchToFirstOpenProcedureBatch();
				}
				superbill.SynchronizeWithVisit(SynchronizeCodes: false, workflowLog: wfl);
			}
		}
	}

	/// <summary>
	/// On a strike-out visit every superbill, cancelled ones included, is set to the strike-out
	/// status; other visit types are only logged.
	/// </summary>
	internal void ForceSuperbillStatusOnVisitStrikeout(cyviRix.Framework.Reporting.WorkflowLog workflowLog) {
		var wfl = cyviRix.Framework.Reporting.WorkflowLog.Create("Force SuperbillStatus On VisitStrikeout", workflowLog);
		if (this.VisitTypeUid == SystemGuid.VisitType_StrikeOut) {
			wfl.Add("Visit Is VisitType_StrikeOut - Forcing SuperbillStatus to ListSuperbillStatus_StrikeoutVisit on all related Superbills", true);
			foreach (var superbill in this.SuperbillVisit) {
				superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_StrikeoutVisit;
			}
		} else {
			wfl.Add("Visit Is Not VisitType_StrikeOut - No Action", true);
		}
	}

	/// <summary>
	/// Needs a completed visit with a billing provider. The provider's SuperbillStatusID picks
	/// Preliminary, Ready to Review or Ready to Submit. Any other value changes nothing.
	/// </summary>
	internal void EvaluateVisitForCompletedAndUpdateToProviderDefaultStatus(cyviRix.Framework.Reporting.WorkflowLog workflowLog) {
		var wfl = cyviRix.Framework.Reporting.WorkflowLog.Create("Evaluate Visit For Completed And Update To Provider Default Status", workflowLog);
		// unable to continue checks
		if (!this.IsCompleted || this.ProviderUid == Guid.Empty) {
			wfl.Add("Not completed or Provider not defined", true);
			return;
		}
		wfl.Add($"Provider Superbill Default Status on Complete: {this.Provider.SuperbillStatusID}", true);
		switch (this.Provider.SuperbillStatusID) {
		case (int)SuperbillStatusProviderDefaultEnum.Preliminary:
			this.ChangeAllSuperbillStatusOnVisitCompleted(SystemGuid.ListSuperbillStatus_Preliminary, wfl);
			break;
		case (int)SuperbillStatusProviderDefaultEnum.Ready_to_Review:
			this.ChangeAllSuperbillStatusOnVisitCompleted(SystemGuid.ListSuperbillStatus_Ready_to_Review, wfl);
			break;
		case (int)SuperbillStatusProviderDefaultEnum.Submit_On_Completion:
			this.ChangeAllSuperbillStatusOnVisitCompleted(SystemGuid.ListSuperbillStatus_Ready_to_Submit, wfl);
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Applies the status to every superbill that is not cancelled, and does nothing when the visit
	/// is not completed.
	/// </summary>
	private void ChangeAllSuperbillStatusOnVisitCompleted(Guid superbillStatusUid, cyviRix.Framework.Reporting.WorkflowLog workflowLog) {
		var wfl = cyviRix.Framework.Reporting.WorkflowLog.Create("Change All Superbill Status On Visit Completed", workflowLog);
		if (!this.IsCompleted) {
			return;
		}
		var allSuperbills = this.SuperbillVisit.Find("SuperbillStatusUid != {0}", SystemGuid.ListSuperbillStatus_Cancelled);
		foreach (var superbill in allSuperbills) {
			superbill.ChangeSuperbillStatusOnVisitCompleted(superbillStatusUid, wfl);
		}
	}

	/// <summary>
	/// Copies the visit's PatientCaseUid, which may come from the appointment, to every superbill
	/// carrying this VisitUid.
	/// </summary>
	public void SyncSuperbillPatientCase() {
		if (this.SuperbillVisit != null && this.SuperbillVisit.Count > 0) {
			var sbVisits = this.SuperbillVisit.Find("VisitUid = {0}", this.VisitUid);
			if (sbVisits.Count > 0) {
				foreach (var sbVisit in sbVisits) {
					sbVisit.PatientCaseUid = this.PatientCaseUid;
				}
			}
		}
	}

	/// <summary>
	/// Runs only when the visit's AppointmentUid column is not null. Superbills with no appointment
	/// or a different one are given the visit's appointment.
	/// </summary>
	public void SyncSuperbillAppointment() {
		if (!this.IsDBNullValue("AppointmentUid") && this.SuperbillVisit != null && this.SuperbillVisit.Count > 0) {
			var sbVisits = this.SuperbillVisit.Find("AppointmentUid = {0} or AppointmentUid != {1}", null, this.AppointmentUid);
			if (sbVisits.Count > 0)
			{
				foreach (var sbVisit in sbVisits) {
					sbVisit.AppointmentUid = this.AppointmentUid;
				}
			}
		}
	}

	/// <summary>
	/// The comment with the highest DisplayOrder, or null when there are none.
	/// </summary>
	public VisitComment GetLastVisitComment() {
		if (this.VisitCommentVisit == null || this.VisitCommentVisit.Count <= 0) {
			return null;
		}
		var sVisitComments = this.VisitCommentVisit.GetSortedList("DisplayOrder", SortDirection.Descending);
		if (sVisitComments != null && sVisitComments.Count > 0) {
			return sVisitComments[0];
		}
		return null;
	}

	/// <summary>
	/// Sort keys for VisitNumberAgainstRelatedCase: visit date, then completed date, then uid to
	/// break ties.
	/// </summary>
	private static readonly string[] VisitNumberAgainstRelatedCase_SortOrder_PropertyList = new string[] {"VisitDate", "CompletedDate", "VisitUid"};
	/// <summary>
	/// The visit number this visit is against in a list of related visits
	/// </summary>
	public int VisitNumberAgainstRelatedCase {
		// Returns 0 without a case. Otherwise it loads every visit of the case, sorts them and
		// returns this visit's 1-based position; for example, the second visit by date gives 2. If
		// this visit is not in the loaded list, a DeveloperException is thrown.
		get {
			if (this.PatientCaseUid == Guid.Empty) {
				return 0;
			}
			var visits = (new VisitFactory(context)).Find("PatientCaseUid = {0}", this.PatientCaseUid);
			visits.Sort(Visit.VisitNumberAgainstRelatedCase_SortOrder_PropertyList, SortDirection.Ascending);
			if (visits == null) {
				throw new DeveloperException("VisitNumberAgainstRelatedCase: PatientCase.VisitRelation exsists but VisitList is null. If a visit has a case then there must be a visit list.");
			}
			if (visits.Count == 0) {
				throw new DeveloperException("VisitNumberAgainstRelatedCase: PatientCase.VisitRelation.VisitList exsists but VisitList.Count is zero. If a visit has a case then there must be a visit list with at least one visit in it.");
			}
			int i=0;
			for (i=0; i<visits.Count; i++) {
				if (visits[i].VisitUid == this.VisitUid) {
					break;
				}
			}
			if (visits.Count == i) {
				throw new DeveloperException("VisitNumberAgainstRelatedCase: PatientCase.VisitRelation.VisitList exsists but current visit is not in the list. If a visit has a case then there must be a visit list and this visit must be in that list.");
			}
			return i + 1;
		}
	}

	/// <summary>
	/// For each recall created from this visit, the source is chosen in order: its first linked
	/// plan diagnosis, else the visit plan with the last comment, else the recall alone.
	/// </summary>
	public List<RecallForAppointment> GetRecallsForAppointment() {
		var returnItems = new List<RecallForAppointment>();
		var visitPlan = this.VisitPlanVisit;
		var lastCmmts = this.GetLastVisitComment();
		var patRecalls = new PatientRecallFactory(this.Context).Find("OriginVisitUid = {0}", this.VisitUid);
		foreach(var patRecall in patRecalls) {
			var visitPlanDiag = (patRecall.VisitPlanDiagnosisRecall != null && patRecall.VisitPlanDiagnosisRecall.Count > 0)?patRecall.VisitPlanDiagnosisRecall[0]:null;
			if (visitPlanDiag == null) {
				if (visitPlan != null) {
					returnItems.Add(RecallForAppointment.GetFromVisitPlan(visitPlan, lastCmmts, patRecall));
				} else {
					returnItems.Add(RecallForAppointment.GetFromPatientRecall(patRecall));
				}
			} else  {
				returnItems.Add(RecallForAppointment.GetFromVisitPlanDiagnosis(visitPlanDiag, patRecall));
			}
		}
		// A plan-based recall is made only when no patient recall exists and the plan has BRIRIREN or
		// symptom text.
		if(!returnItems.Any()) {
			if (visitPlan != null) {
				if (!visitPlan.IsDBNullValue("BririrenText") || !visitPlan.IsDBNullValue("SymptomText")) {
					returnItems.Add(RecallForAppointment.GetFromVisitPlan(visitPlan, lastCmmts, null));
				}
			}
		}
		return returnItems.ToList();
	}

	/// <summary>
	/// A visit with no access rows is open to everyone. Once any row exists, the user needs a row
	/// naming them directly or a group row whose group contains them.
	/// </summary>
	public bool DoesUserHaveAccessToVisit(Guid userUid) {
		bool returnVal = true;
		var factory = new VisitAccessFactory(this.Context);
		var visitAccesss = factory.Find("(VisitUid = {0})", VisitUid);
		if (visitAccesss.Count>0) {
			returnVal = false;
			foreach (var va in visitAccesss) {
				if (va.UserUid == userUid) {
					returnVal = true;
					break;
				} else if (va.UserGroupUid != Guid.Empty && va.UserGroup.HasUserInGroup(userUid)) {
					returnVal = true;
					break;
				}
			}
		} else {
			returnVal = true;
		}
		return returnVal;
	}

	/// <summary>
	/// With no ICD-10 code it searches by Code9 alone and with no ICD-9 code by Code10 alone. With
	/// both, a stored null in either column also matches. Deleted diagnoses are excluded in all
	/// cases.
	/// </summary>
	public VisitDiagnosis FindVisitDiagnosis(string code9, string code10) {
		if (String.IsNullOrEmpty(code10)) {
			return this.VisitDiagnosisVisit.FindFirst("Code9 = {0} AND IsDelete = false", code9);
		} 
		if (String.IsNullOrEmpty(code9)) {
			return this.VisitDiagnosisVisit.FindFirst("Code10 = {0} AND IsDelete = false", code10);
		} 
		return this.VisitDiagnosisVisit.FindFirst("(Code9 = {0} OR Code9 = NULL) AND (Code10 = {1} OR Code10 = NULL) AND IsDelete = false", code9, code10);
	}

	/// <summary>
	/// Returns null without an ICD-10 code. Code10 must match exactly, while Code9 may match or be
	/// null.
	/// </summary>
	public VisitDiagnosis FindVisitDiagnosisFromICD10(string code9, string code10) {
		if (String.IsNullOrEmpty(code10)) {
			return null;
		} 
		return this.VisitDiagnosisVisit.FindFirst("(Code9 = {0} OR Code9 = NULL) AND (Code10 = {1}) AND IsDelete = false", code9, code10);
	}

	/// <summary>
	/// Pushes the visit's financial center to the appointment only when they differ, compared as
	/// strings.
	/// </summary>
	private void SyncAppointmentFinancialCenter() {
		if (this.Appointment != null) {
			if (this.Appointment.FinancialCenterUid.ToString() != this.FinancialCenterUid.ToString()) {
				this.Appointment.FinancialCenterUid = this.FinancialCenterUid;
			}
		}
	}

	private void SyncSuperbillFinancialCenter() {
	}

  /// <summary>
  /// Undoes a refill by copying the saved previous values back onto the patient medication's SIG.
  /// Nothing happens without previous data, without a previous patient-medication uid, or when that
  /// record or its SIG is missing.
  /// </summary>
  public void RestoreRefilledMedictaion(RelVisitMedication rvm)
  {
    if (rvm.PreviousData == null)
    {
      return;
    }

    if (rvm.PreviousData.RelPatientMedicationUid == Guid.Empty)
    {
      return;
    }

    RelPatientMedication relPatMed = Context.GetObjectFromTable<RelPatientMedication>(rvm.PreviousData.RelPatientMedicationUid, ObjectContext.LoadRules.Preferred);

    if (relPatMed != null && relPatMed.MedicationSIG != null)
    {
      relPatMed.MedicationSIG.DiscontinueReasonUid = rvm.PreviousData.DiscontinueReasonUid;
      if (!rvm.PreviousData.IsDBNullValue("Name"))
      {
        relPatMed.MedicationSIG.Name = rvm.PreviousData.Name;
      }

      // A positive previous RMID is restored. When the patient medication has no visit medication
      // link, MEDID and GCN_SEQNO are also set to 0.
      if (rvm.PreviousData.RMID != null)
      {
        if (rvm.PreviousData.RMID.Value > 0)
        {
          if (relPatMed.RelVisitMedicationUid == Guid.Empty)
          {
            //if the previous value for RMId is greate then zero assume this is a proprietary entry - from the Proprietory GUI, and clear the current MedID and GCN_SEQNO
            relPatMed.MedicationSIG.FDB_MEDID = 0;
            relPatMed.MedicationSIG.FDB_GCN_SEQNO = 0;
           }
          relPatMed.MedicationSIG.FDB_RMID = rvm.PreviousData.RMID.Value;
        }
      }

      // A null previous stop date clears the overall stop date and every SIG detail's item stop
      // date; otherwise all of them get that date.
      bool isClearOverallStopDate = (rvm.PreviousData.StopDate == null);

      if(isClearOverallStopDate)
        relPatMed.MedicationSIG.SetProperty("OverallStopDate", null);
      else
        relPatMed.MedicationSIG.OverallStopDate = rvm.PreviousData.StopDate.Value;

      if (relPatMed.MedicationSIG.SIGDetailMedicationSIG != null)
      {
       foreach (var sigDetail in relPatMed.MedicationSIG.SIGDetailMedicationSIG) 
       {
         if (isClearOverallStopDate)
           sigDetail.SetProperty("ItemStopDate", null);
         else
          sigDetail.ItemStopDate = rvm.PreviousData.StopDate.Value;
       }
      }
    }
  }

	public override Provider Provider {
		get {
			return base.Provider;
		}
		set {
			// Goes straight to the base ProviderUid setter rather than this class's override.
			base.ProviderUid = value == null ? Guid.Empty : value.PersonUid;
		}
	}
  public override Guid ProviderUid {
    get {
      return base.ProviderUid;
    }
    set {
			// Runs only on an actual change. The care type is always taken from the new provider.
			// Service site and financial center are filled only while empty. ProviderChanged fires
			// for every change once a non-empty provider has been assigned, including that first
			// one.
			if (this.ProviderUid != value) {
				if (value != Guid.Empty) {
					this.initialProvider = false;
				}
        base.ProviderUid = value;
        if (this.ProviderUid != Guid.Empty) {
          this.ProviderCareTypeUid = this.Provider.DefaultProviderCareTypeUid;
        }
        if (this.ServiceSiteUid == Guid.Empty && this.ProviderUid != Guid.Empty && this.Provider.DefaultServiceSiteUid != Guid.Empty) {
          this.ServiceSiteUid = this.Provider.DefaultServiceSiteUid;
        }
        if (this.FinancialCenterUid == Guid.Empty && this.ProviderUid != Guid.Empty && this.Provider.FinancialCenterUid != Guid.Empty) {
          this.FinancialCenterUid = this.Provider.FinancialCenterUid;
        }
				if (!this.initialProvider) {
					this.OnProviderChanged();
				}
				// Cleared on every change, whichever way the provider changed.
				base.SavedByBillingProvider = false;
			}
    }
  }
	public override Provider RenderingProvider {
		get {
			return base.RenderingProvider;
		}
		set {
			base.RenderingProviderUid = value == null ? Guid.Empty : value.PersonUid;
		}
	}
	public override Guid RenderingProviderUid {
		get {
			return base.RenderingProviderUid;
		}
		set {
			// Same event rule as ProviderUid, but no defaults are copied and
			// SavedByRenderingProvider is cleared instead.
			if (this.RenderingProviderUid != value) {
				if (value != Guid.Empty) {
					this.initialRenderingProvider = false;
				}
				base.RenderingProviderUid = value;
				if (!this.initialRenderingProvider) {
					this.OnProviderChanged();
				}
				base.SavedByRenderingProvider = false;
			}
		}
	}
	public override ListServiceSite ServiceSite {
		get {
			return base.ServiceSite;
		}
		set {
			base.ServiceSite = value;
			// The site's financial center is used only when the visit has none, so an explicit
			// center is never replaced.
			if (this.FinancialCenterUid == Guid.Empty && this.ServiceSiteUid != Guid.Empty && this.ServiceSite.FinancialCenterUid != Guid.Empty) {
				this.FinancialCenterUid = this.ServiceSite.FinancialCenterUid;
			}
		}
	}
	public override Guid ServiceSiteUid {
		get {
			return base.ServiceSiteUid;
		}
		set {
			base.ServiceSiteUid = value;
			if (this.FinancialCenterUid == Guid.Empty && this.ServiceSiteUid != Guid.Empty && this.ServiceSite.FinancialCenterUid != Guid.Empty) {
				this.FinancialCenterUid = this.ServiceSite.FinancialCenterUid;
			}
		}
	}
	public override FinancialCenter FinancialCenter {
		get {
			return base.FinancialCenter;
		}
		set {
			// Every assignment is also pushed to the appointment when it differs there.
			base.FinancialCenter = value;
			this.SyncAppointmentFinancialCenter();
			this.SyncSuperbillFinancialCenter();
		}
	}
	public override Guid FinancialCenterUid {
		get {
			return base.FinancialCenterUid;
		}
		set {
			base.FinancialCenterUid = value;
			this.SyncAppointmentFinancialCenter();
			this.SyncSuperbillFinancialCenter();
		}
	}
	public override Patient Patient {
		get {
			return base.Patient;
		}
		set {
			base.Patient = value;
			// Only for a newly created visit with no account; the account becomes the patient's
			// main account.
			if (this.IsCreated && this.AccountUid == Guid.Empty && this.PatientUid != Guid.Empty && this.Patient.PersonUid != Guid.Empty) {
				this.Account = this.Patient.Person.MainAccount;
			}
		}
	}
	public Guid PersonUid {
		get {
			return this.PatientUid;
		}
	}
	public override Guid PatientUid {
		get {
			return base.PatientUid;
		}
		set {
			base.PatientUid = value;
			// Same defaulting as the Patient setter, keyed on a null Account instead of an empty
			// AccountUid.
			if (this.IsCreated && this.Account == null && this.Patient != null && this.Patient.Person != null) {
				this.Account = this.Patient.Person.MainAccount;
			}
		}
	}
	// ***WARNING*** - this does not fall back to the appointment, if that is desired: this.Appointment.AuthorizationCode
	public override String AuthorizationCode {
		get {
			// With a case, the code comes from the case for the visit date and the stored value is
			// ignored.
			if (this.PatientCaseUid != Guid.Empty) {
				return this.PatientCase.SelectAuthorizationCode(this.VisitDate);
			}
			return base.AuthorizationCode;
		}
		set {
			base.AuthorizationCode = value;
			// Copied to the appointment only when the appointment has no case of its own and holds
			// a different code.
			if (this.AppointmentUid != Guid.Empty && this.Appointment.PatientCaseUid == Guid.Empty && !String.Equals(this.Appointment.AuthorizationCode, value)) {
				this.Appointment.AuthorizationCode = value;
			}
		}
	}
	// ***WARNING*** - this does not fall back to the appointment, if that is desired: this.Appointment.AuthorizationCode
	public override Provider ReferredByProvider {
		get {
			if (this.PatientCaseUid != Guid.Empty) {
				return this.PatientCase.ReferredByProvider;
			}
			return base.ReferredByProvider;
		}
		set {
			base.ReferredByProvider = value;
		}
	}
	// ***WARNING*** - this does not fall back to the appointment, if that is desired: this.Appointment.AuthorizationCode
	public override Guid ReferredByProviderUid {
		get {
			// With a case, the case's value overrides the stored one.
			if (this.PatientCaseUid != Guid.Empty) {
				return this.PatientCase.ReferredByProviderUid;
			}
			return base.ReferredByProviderUid;
		}
		set {
			base.ReferredByProviderUid = value;
			// Pushed to the appointment under the same no-case rule as AuthorizationCode.
			if (this.AppointmentUid != Guid.Empty && this.Appointment.PatientCaseUid == Guid.Empty && this.Appointment.ReferredbyProviderUid != value) {
				this.Appointment.ReferredbyProviderUid = value;
			}
		}
	}
	public override NeoDate ReferringDate {
		get {
			if (this.PatientCaseUid != Guid.Empty) {
				return this.PatientCase.ReferringDate;
			}
			return base.ReferringDate;
		}
		set {
			base.ReferringDate = value;
		}
	}
	public override Account Account {
		get {
			return base.Account;
		}
		set {
			base.Account = value;
			// An account whose person differs from the patient throws, so set the patient before
			// the account.
			if (this.AccountUid != Guid.Empty && this.Account.PersonUid != this.PatientUid) {
				throw new System.ApplicationException("Account does not belong to indicated patient!");
			}
		}
	}
  public AccountPeriod AccountPeriod
  {
    get
    {
  		// Needs a non-null Account. Callers such as GetFeeSchedulePeriodUid and
  		// RequiresABNChecking check Account first.
  		var accountPeriod = this.Account.GetAccountPeriod(this.VisitDate);
      return accountPeriod;
    }
  }

 	/// <summary>
 	/// True only when at least one procedure has ABN completed and none still has ABN required. For
 	/// example, 2 completed and 0 required gives true, while 0 completed gives false.
 	/// </summary>
 	public bool AllABNComplete() {
		bool returnVal = false;
		int abnRequired = 0;
		int abnCompleted = 0;
		foreach (VisitProcedure vp in this.VisitProcedureVisit) {
			if (vp.ABNStatusUid == SystemGuid.ABNCompletedUid) {
				abnCompleted++;
			} else if (vp.ABNStatusUid == SystemGuid.ABNRequiredUid) {
				abnRequired++;
			}
		}
		if (abnCompleted > 0 && abnRequired == 0) {
			returnVal = true;
		}
		return returnVal;
	}
	/// <summary>
	/// True when any insurance in the visit's account period belongs to a carrier that requires ABN
	/// checking; each link in the chain must be set.
	/// </summary>
	public bool RequiresABNChecking() {
		if (this.Account != null && this.AccountPeriod != null) {
			foreach (var er in this.AccountPeriod.AccountInsuranceAccountPeriod) {
				if (er.PersonInsurancePlanUid != Guid.Empty && er.PersonInsurancePlan.InsurancePlanUid != Guid.Empty && er.PersonInsurancePlan.InsurancePlan.InsuranceCarrierUid != Guid.Empty && er.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.RequiresABNChecking) {
					return true;
				}
			}			
		}
		return false;
	}

	public override Guid AccountUid {
		get {
			return base.AccountUid;
		}
		set {
			base.AccountUid = value;
			// Same ownership check as the Account setter.
			if (this.AccountUid != Guid.Empty && this.Account.PersonUid != this.PatientUid) {
				throw new System.ApplicationException("Account does not belong to indicated patient!");
			}
		}
	}

	public override PatientCase PatientCase {
		get {
			// When the appointment has a patient, its case overrides the visit's own.
			if (this.AppointmentUid != Guid.Empty && this.Appointment.PatientUid != Guid.Empty) {
				return this.Appointment.PatientCase;
			}
			return base.PatientCase;
		}
		set {
			// The visit date is read before any change; if it is DateTime.MinValue, the
			// appointment's start date is used further down to pick the authorization code.
			DateTime date = (DateTime)this.VisitDate;
			if (this.AppointmentUid != Guid.Empty && this.Appointment.PatientUid != Guid.Empty && !ReferenceEquals(this.Appointment.PatientCase, value)) {
				this.Appointment.PatientCase = value;
			}
			base.PatientCase = value;

			// Ownership is checked after the case is already stored, so the check throws on a
			// mismatch with the new value in place.
			if (PatientCaseUid != Guid.Empty && this.PatientCase.PatientUid != PatientUid) {
				throw new System.ApplicationException("PatientCase does not belong to indicated patient!");
			}
			// Account, billing provider and rendering provider are filled only where the visit's
			// column is null. Both providers take the case's ProviderUid.
			if (this.IsDBNullValue("AccountUid") && PatientCaseUid != Guid.Empty && !this.PatientCase.IsDBNullValue("AccountUid")) {
				this.AccountUid = this.PatientCase.AccountUid;
			}
			if (this.IsDBNullValue("ProviderUid") && PatientCaseUid != Guid.Empty && !this.PatientCase.IsDBNullValue("ProviderUid")) {
				this.ProviderUid = this.PatientCase.ProviderUid;
			}
			if (this.IsDBNullValue("RenderingProviderUid") && PatientCaseUid != Guid.Empty && !this.PatientCase.IsDBNullValue("ProviderUid")) {
				this.RenderingProviderUid = this.PatientCase.ProviderUid;
			}
			if (PatientCaseUid != Guid.Empty) {
				if (this.AppointmentUid != Guid.Empty) {
					if (this.Appointment.StartDateTimeNull.HasValue && date.CompareTo(DateTime.MinValue) == 0) {
						date = this.Appointment.StartDateTime.Date;
					}
				}
				this.AuthorizationCode = this.PatientCase.SelectAuthorizationCode(date.Date);
				this.ReferredByProviderUid = this.PatientCase.ReferredByProviderUid;
        if (this.PatientCase.IsDBNullValue("ReferringDate"))
        {
          SetProperty("ReferringDate", null);
        }
        else
        {
          this.ReferringDate = this.PatientCase.ReferringDate;
        }
			}
			// Runs even when the case is cleared, so superbills then receive the visit's resulting
			// case uid.
			this.SyncSuperbillPatientCase();
		}
	}
	public override Guid PatientCaseUid {
		get {
			if (this.AppointmentUid != Guid.Empty && this.Appointment.PatientUid != Guid.Empty) {
				return this.Appointment.PatientCaseUid;
			}
			return base.PatientCaseUid;
		}
		set {
			base.PatientCaseUid = value;
			var date = (DateTime)this.VisitDate;
			// The value is written to the base first and then mirrored to the appointment. Because
			// the getter prefers the appointment's case, the checks below see the new value.
			if (this.AppointmentUid != Guid.Empty && this.Appointment.PatientUid != Guid.Empty && this.Appointment.PatientCaseUid != value) {
				this.Appointment.PatientCaseUid = value;
			}
			if (this.PatientCaseUid != Guid.Empty) {
				// Unlike the PatientCase setter, the ownership check is skipped while the visit
				// has no patient.
				if (this.PatientCase.PatientUid != this.PatientUid && this.PatientUid != Guid.Empty) {
					throw new System.ApplicationException("PatientCase does not belong to indicated patient!");
				}
				if (this.IsDBNullValue("AccountUid") && !this.PatientCase.IsDBNullValue("AccountUid")) {
					this.AccountUid = this.PatientCase.AccountUid;
				}
				if (this.IsDBNullValue("ProviderUid") && !this.PatientCase.IsDBNullValue("ProviderUid")) {
					this.ProviderUid = this.PatientCase.ProviderUid;
				}
				if (this.IsDBNullValue("RenderingProviderUid") && !this.PatientCase.IsDBNullValue("ProviderUid")) {
					this.RenderingProviderUid = this.PatientCase.ProviderUid;
				}
				if (this.AppointmentUid != Guid.Empty) {
					if (this.Appointment.StartDateTimeNull.HasValue && date.CompareTo(DateTime.MinValue) == 0) {
						date = this.Appointment.StartDateTime.Date;
					}
				}
				this.AuthorizationCode = this.PatientCase.SelectAuthorizationCode(date.Date);
				this.ReferredByProviderUid = this.PatientCase.ReferredByProviderUid;
        if (this.PatientCase.IsDBNullValue("ReferringDate"))
        { 
          SetProperty("ReferringDate", null);
        }
        else
        {
          // The referring date is written only when it differs, and through SetProperty rather
          // than the overridden setter.
          if (this.ReferringDate != this.PatientCase.ReferringDate)
          {
            SetProperty("ReferringDate", PatientCase.ReferringDate);
          }
        }
			}
			this.SyncSuperbillPatientCase();
		}
	} 

	public override Appointment Appointment {
		get {
			return base.Appointment;
		}
		set {
			base.Appointment = value;
			// Every change of appointment re-links the visit's superbills to it.
			this.SyncSuperbillAppointment();
		}
	}
	public override Guid AppointmentUid {
		get {
			return base.AppointmentUid;
		}
		set {
			base.AppointmentUid = value;
			this.SyncSuperbillAppointment();
		}
	}

	public override bool IsCompleted {
		get {
			return base.IsCompleted;
		}
		set {
			base.IsCompleted = value;
		}
	}

	public Guid PETemplateUid {
		get {
			return base.PETemplateUid;
		}
		set {
			// On a change, every PE row gets the new uid and the template's name, or a null name
			// when the template is not found.
			if (base.PETemplateUid != value) {
				base.PETemplateUid = value;
				var eo = this.Context.GetObjectFromTable<ListPETemplate>(value, ObjectContext.LoadRules.Preferred);
				// The read-only list is used so that changing each PE row does not affect the
				// enumeration. The template is taken from the context, else loaded; when there is
				// none (the uid is cleared), the name is cleared.
				foreach (var visitPe in this.VisitPEVisit.GetReadOnlyList()) {
					visitPe.PETemplateUid = value;
					visitPe.PETemplateName = eo?.Name;
				}
			}
		}
	}

	public ListPETemplate PETemplate {
		get {
			return base.PETemplate;
		}
		// Writes only the uid to the base, so the PE rows are not updated as they are in
		// PETemplateUid.
		private set {
			base.PETemplateUid = value.PETemplateUid;
		} 
	} 

	public Guid ProviderRxUid {
		get {
			// The rendering provider is used when set and allowed to sign prescriptions; otherwise
			// the billing provider.
			if ((this.RenderingProviderUid != Guid.Empty) && this.RenderingProvider.CanSignRx) {
				return this.RenderingProviderUid;
			} else {
				return this.ProviderUid;
			}
		}
	}
	public string VisitName {
		get {
			// Month without a leading zero, two-digit day and a 12-hour time, then the provider's
			// full name and the completion state.
			return this.VisitDate.ToString("M/dd/yyyy h:mm tt") + ", " + this.Provider.Person.FullName + ", " + (this.IsCompleted?"Completed":"Incomplete");
		}
	}
	public VitalInfo[] Vitals  {
		get {

			if (this.vitals == null) {
				GenerateVitals();
			}
			// Each read returns a new array copied from the cache.
			return (VitalInfo[])(this.vitals.ToArray(typeof(VitalInfo)));
		}
	}
	public VitalInfo Vital {
		get {
			if (this.vitals == null) {
				GenerateVitals();
			}
			// Null when there are no pending orders, else the newest one's vitals.
			if (this.vitals.Count == 0) {
				return null;
			} else {
				return (VitalInfo)this.vitals[0];
			}
		}
	}
	
	public bool PatientCaseIsLocked {
		get {
			if (this.AppointmentUid != Guid.Empty && this.Appointment.PatientUid != Guid.Empty) {
				// Reads the raw column, so a case set on the appointment counts as locked even
				// when the visit's own column is null.
				return !this.Appointment.IsDBNullValue("PatientCaseUid");
			}
			return !this.IsDBNullValue("PatientCaseUid");
		}
	}

	public bool  LockFinancialCenter {
		get {
			if (	this.SuperbillVisit != null && 
						this.SuperbillVisit.Count > 0) {
				foreach (var sb in this.SuperbillVisit) {
					// One superbill in a closed or complete batch is enough to lock the center.
					if (sb.ARBatchState == ARBatchStateEnum.Closed || sb.ARBatchState == ARBatchStateEnum.Complete) {
						return true;
					}
				}
			}
			return false;
		}
	}

	public IEntityObjectList<Superbill> SuperbillToFullSync {
		get {
			// Full sync is all or nothing: one non-cancelled superbill whose status blocks visit
			// sync returns an empty list. Otherwise it includes sync-allowed superbills that can
			// be batch-updated, or all of them when the visit is complete with strikeouts, sorted
			// by ExternalID.
			var sb = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<Superbill>();
			var syncOff = this.SuperbillVisit.Find("SuperbillStatus.AllowVisitSync = {0} AND SuperbillStatusUid != {1}", false, SystemGuid.ListSuperbillStatus_Cancelled);
			if (syncOff.Count > 0) {
				return sb;
			}
			var syncOn = this.SuperbillVisit.Find("SuperbillStatus.AllowVisitSync = {0}", true);
			bool completeWithStrikeouts = NonEntityObjects.Financials.FinancialsProcessorUtilities.IsVisitCompleteAndHasStrikeouts(this, null);
			foreach (var superbill in syncOn) {
				if (superbill.IsBatchUpdateable(true) || completeWithStrikeouts)
				{
				    sb.Add(superbill);
        }
			}
			sb.Sort("ExternalID", SortDirection.Ascending);
			return sb;
		}
	}

	public IEntityObjectList<Superbill> SuperbillListToPartialSync {
		get {
			// Holds the sync-allowed superbills minus the full-sync ones, sorted by ExternalID, so
			// when full sync is blocked every sync-allowed superbill lands here.
			var allSyncableSuperbills = this.SuperbillVisit.Find("SuperbillStatus.AllowVisitSync = {0}", true);
			foreach (var sb in this.SuperbillToFullSync) {
				allSyncableSuperbills.Remove(sb);
			}
			allSyncableSuperbills.Sort("ExternalID", SortDirection.Ascending);
			return allSyncableSuperbills;
		}
	}

	public string GetPatientCaseSummary() {
		if (this.PatientCaseUid == Guid.Empty) {
			return String.Empty;
		}
		// Needs a case, since the visit number is computed against the case's visits.
		return this.PatientCase.GetSummaryForVisit(this.VisitNumberAgainstRelatedCase);
	}

	public bool AllowImmediateSave {
		get {
			return this._allowImmediateSave;
		}
		set {
			this._allowImmediateSave = value;
		}
	}
	public bool InParentSave {
		get {
			return this.inParentSave;
		}
		set {
			this.inParentSave = value;
		}
	}

	/// <summary>
	/// True when any superbill is past Preliminary, cannot be batch-updated, or has a status that
	/// blocks visit sync while the practice routes these messages to a user group. False when there
	/// are no superbills.
	/// </summary>
	internal bool HasSuperbillInReadyToReviewOrSubmit() {
		if (this.SuperbillVisit.Count == 0) {
			return false;
		}
		PracticeSettings psettings = PracticeSettings.GetPracticeSettings(this.context, true);
		foreach (var superbill in this.SuperbillVisit) {
			if (superbill.SuperbillStatusUid != SystemGuid.ListSuperbillStatus_Preliminary) {
				return true;
			}
			if (superbill.SuperbillStatus!=null && superbill.SuperbillStatus.AllowVisitSync == false && psettings!=null && psettings.RouteNUSBVisitBillingMessageToUserGroupUid != Guid.Empty){
				return true;
			}
			if (!superbill.IsBatchUpdateable()) {
				return true;
			}
		}
		return false;
  }

	public BackgroundSave BackgroundSave {
		get {
			return backgroundSave;
		}
		set {
			backgroundSave = value;
			// Null unsubscribes the merge handler; any other value subscribes it.
			if (value == null) {
				Context.DataMerged -= new ObjectContext.DataMergedEventHandler(Context_DataMerged);
			} else {
				Context.DataMerged += new ObjectContext.DataMergedEventHandler(Context_DataMerged);
			}
		}
	}

	/// <summary>
	/// Collects changed diagnoses, problem histories, plan diagnoses, comments, vitals values and
	/// observation orders not tied to a procedure, and hands them to the background saver in one
	/// call. Unchanged rows and other types are ignored.
	/// </summary>
	private void Context_DataMerged(ObjectContext parent, ObjectContext child, EntityObjectsChangedEventArgs e) {
		if (inParentSave) {
			return;
		}
		List<IEntityObject> list = new List<IEntityObject>();
		foreach (IEntityObject eo in e.EntityObjects) {
			if (eo.RowState != DataRowState.Unchanged) {
				if (eo is PatientProblemDiagnosisHistory) {
					list.Add(eo);
				} else if (eo is VisitDiagnosis) {
					list.Add(eo);
				} else if (eo is VisitPlanDiagnosis) {
					list.Add(eo);
				} else if (eo is ObservationOrder) {
					ObservationOrder obsOrder = (ObservationOrder)eo;
					if (obsOrder.VisitProcedureUid == Guid.Empty) {
						list.Add(eo);
					}
				} else if (eo is ObservationValue) {
					ObservationValue obsValue = (ObservationValue)eo;
					if (obsValue.IsVitals) {
						list.Add(eo);
					}
				} else if (eo is VisitComment) {
					list.Add(eo);
				}
			}
		}
		if (list.Count > 0) {
			this.BackgroundSave.Add(list.ToArray());
		}
	}
	#endregion

	#region Events

	public event EventHandler<WarningEventArgs> VisitWarningChanged;
  /// <summary>
  /// The event receives the caller's sender rather than this visit, together with the warning type
  /// and text.
  /// </summary>
  protected virtual void OnVisitWarningChanged(object sender, string warningType, string warning) {
    if (this.VisitWarningChanged != null) {
      this.VisitWarningChanged(sender, new WarningEventArgs(warningType, warning));
    }
  }
	public event EventHandler ProviderChanged;
	protected virtual void OnProviderChanged() {
		if (this.ProviderChanged != null) {
			this.ProviderChanged(this, EventArgs.Empty);
		}
	}

  #endregion
	#region IFinancialNote

	/// <summary>
	/// The financial note keys come from the visit itself: its uid, billing provider and visit
	/// date.
	/// </summary>
	Guid IFinancialNote.FinancialNoteUid {
		get {
			return this.VisitUid;
		}
	}
	Guid IFinancialNote.ClaimingProviderUid {
		get {
			return this.ProviderUid;
		}
	}
	NeoDate IFinancialNote.ChargeDate {
		get {
			return this.VisitDate;
		}
	}
	bool? IFinancialNote.Emergency {
		get {
			// A null column maps to null rather than false.
			if (this.IsDBNullValue("Emergency")) {
				return null;
			}
			return this.Emergency;
		}
	}
	bool? IFinancialNote.ABN {
		get {
			if (this.IsDBNullValue("ABN")) {
				return null;
			}
			return this.ABN;
		}
	}
	string IFinancialNote.Notes {
		get {
			// where are notes in this object?
			return "Where are notes in Visit???";
		}
	}
	Guid IFinancialNote.SupervisingProviderUid {
		get {
			return this.SupervisingProviderUid;
		}
	}
	NeoDate IFinancialNote.ReferringDate {
		get {
			return this.ReferringDate;
		}
	}
	SortedDictionary<int, IFinancialNoteDiagnosis> IFinancialNote.DiagnosisList {
		get {
			var ret = new SortedDictionary<int, IFinancialNoteDiagnosis>();
			// Keys run 0..n-1 in DisplayOrder with no gaps; for example, display orders 1, 3 and 7
			// become keys 0, 1 and 2. Deleted diagnoses are left out.
			var diags = this.VisitDiagnosisVisit.Find("IsDelete = {0}", false);
			diags.Sort("DisplayOrder", SortDirection.Ascending);
			// using the obj.DisplayOrder was causing issues when there were gaps in the diag numbers
			//		if not 12 available, use 12, this allows for an edited HCFA to be printed again
			//		also display order gaps would cause issues if over 12
			// now using new list that doesn't have the gaps
			for (int i = 0; (i < diags.Count); i++) {
				ret.Add(i, diags[i]);
			}			
			return ret;
		}
	}

	SortedDictionary<int, IFinancialNoteProcedure> IFinancialNote.ProcedureList {
		get {
			var ret = new SortedDictionary<int, IFinancialNoteProcedure>();
			// Only procedures that are performed, not deleted and have no negation reason are
			// included, keyed 0..n-1 in DisplayOrder.
			var procs = this.VisitProcedureVisit.Find("IsPerformed = 1 and IsDelete = {0} AND NegationReasonUid={1}", false, null);
			procs.Sort("DisplayOrder", SortDirection.Ascending);
			// using the obj.DisplayOrder was causing issues when there were gaps in the diag numbers
			//		if not 12 available, use 12, this allows for an edited HCFA to be printed again
			//		also display order gaps would cause issues if over 12
			// now using new list that doesn't have the gaps
			for (int i = 0; (i < procs.Count); i++) {
				ret.Add(i, procs[i]);
			}			
			return ret;
		}
	}
	
	SortedDictionary<int, string> IFinancialNote.PriorAuthorizationCodeList {
		get {
			var ret = new SortedDictionary<int, string>();
			// At most one entry, at key 0, holding the code resolved through the AuthorizationCode
			// getter.
			if (this.AuthorizationCode != null) {
				ret.Add(0, this.AuthorizationCode);
			}
			return ret;
		}
	}

	// not implementing for visit
	NeoDate IFinancialNote.HospitalizationStartDate { get { return new NeoDate(); } }
	/// <summary>
	/// These members return empty dates, Guid.Empty or null for every visit.
	/// </summary>
	NeoDate IFinancialNote.HospitalizationEndDate { get { return new NeoDate(); } }
	NeoDate IFinancialNote.OnsetDate { get { return new NeoDate(); } }
	NeoDate IFinancialNote.RelatedCauseDate { get { return new NeoDate(); } }
	Guid IFinancialNote.RelatedCauseUid { get { return Guid.Empty; } }
	string IFinancialNote.RelatedCauseState { get { return null; } } 
	Guid IFinancialNote.TargetSuperbillStatusUid { get { return Guid.Empty; } } 
	Guid IFinancialNote.ReferralSourceUid { get { return Guid.Empty; } } 

	/// <summary>
	/// Starts null and is not read or written by any other member here.
	/// </summary>
	public IEnumerable<TemporarySuperbill> TemporarySuperbills { get; set; } = null;

  #endregion
}
}
