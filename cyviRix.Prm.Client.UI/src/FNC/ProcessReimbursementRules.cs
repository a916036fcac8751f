/*
 * Checks the procedures of one visit against the reimbursement rule of the visit's insurance plan,
 * falling back to the carrier's rule, and builds warning text, letter lists and enforcement
 * records from it. The constructor resolves the rule once, and every public instance method
 * returns early when that rule is missing or inactive. Process walks each trigger of the rule per
 * procedure and returns the first message that applies, adding any letter model of a fired trigger
 * to the shared documents list. SaveReimbursementRuleStatus runs the same trigger test and creates
 * or updates an enforced record for each fired pair. The static ProcessVisitProcedureDiagnosis
 * works only from flags already stored on the visit's procedures.
 */
namespace cyviRix.Prm.Client.UI.FNC
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using cyviRix.Prm.BusinessObject;
	using cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities;
	using Neo.Core;

	using cyviRix.Prm.Client.Interfaces;



	public class ProcessReimbursementRules : IProcessReimbursementRules
	{
		/// <summary>
		/// Visit whose procedures, diagnoses and patient feed every test; its Context also serves
		/// all queries and factories.
		/// </summary>
		protected Visit visit;
		protected InsurancePlan insurancePlan;
		/// <summary>
		/// Rule in force for the visit, or null when the visit has no insurance plan; a null or
		/// inactive rule turns Process, the per-procedure Process and SaveReimbursementRuleStatus
		/// into no-ops.
		/// </summary>
		protected ListReimbursementRule reimburesmentRule;

		/// <summary>
		/// Letter models gathered by Process calls on this instance and exposed through Documents;
		/// it only grows, and a letter is skipped if Contains already finds it.
		/// </summary>
		protected List<ListLetterModel> documents;

		public ProcessReimbursementRules(Visit visit)
		{
			this.visit = visit;
			this.insurancePlan = visit.GetInsurancePlan();
			this.documents = new List<ListLetterModel>();
			if( this.insurancePlan != null )
			{
				this.reimburesmentRule = this.insurancePlan.ReimbursementRule;
				// A plan-level rule takes precedence; the carrier's rule is read only when the
				// plan has none.
				if( this.reimburesmentRule == null )
				{
					this.reimburesmentRule = this.insurancePlan.InsuranceCarrier.ReimbursementRule;
				}
			}
		}

		public void Process()
		{
			// basic checks
			if( this.reimburesmentRule == null || this.reimburesmentRule.Inactive == true )
				return;

			// Out values are discarded here; only the letters added to documents survive this
			// loop.
			foreach( VisitProcedure visitProcedure in visit.VisitProcedureVisit )
			{
				Guid rruid;
				List<cyviRix.Framework.Util.OrderedItem<cyviRix.Prm.BusinessObject.IDiagnosis>> diagnosisList;
				bool diagnosisRule;
				Process( visitProcedure, out rruid, out diagnosisRule, out diagnosisList );
			}
		}

	/// <summary>
	/// Returns the first message a trigger yields for this procedure, or null when none applies;
	/// triggers are tried in collection order and the loop stops at the first return.
	/// </summary>
	public string Process(VisitProcedure visitProcedure, out Guid reimbursementRuleTriggerUid, out bool diagnosisRule, out List<cyviRix.Framework.Util.OrderedItem<IDiagnosis>> diagnosisList)
		{
			diagnosisList = null;
			diagnosisRule = false;
			reimbursementRuleTriggerUid = Guid.Empty;

			if( this.reimburesmentRule == null || this.reimburesmentRule.Inactive == true )
				return null;

			// Triggers that need no diagnosis are judged only by the database date-range test
			// below and always either continue or return before reaching FireTrigger.
			foreach( ReimbursementRuleTrigger trigger in this.reimburesmentRule.ReimbursementRuleTriggerReimbursementRule)
			{
				if( !trigger.ProcedureRequiresDiagnosis )
				{
					// A missing or non-positive day count disables the date-range test, so the
					// trigger is skipped.
					if( (trigger.DaysSinceLastTestNull ?? 0) <= 0 )
						continue;
					if( String.IsNullOrWhiteSpace( visitProcedure?.Code)  )
						continue;

					if( !this.GetLastDatePatientProcedure( visitProcedure.Visit.PatientUid, visitProcedure.Code, trigger.DaysSinceLastTest, visitProcedure.Visit.VisitDate.DateTime ) )
						continue;

					return $"Reimbursement Rules may be associated with this Patient Note.  " +
						$"This Procedure may been performed with the last {trigger.DaysSinceLastTest} days." +
						(String.IsNullOrWhiteSpace(trigger.Message) ? $"Procedure " + visitProcedure.Code + " should be reviewed." : trigger.Message);


				}


				List<cyviRix.Framework.Util.OrderedItem<IDiagnosis>> visitDiagnosisList;
				ReimbursementRuleTrigger.FireTest fire = this.FireTrigger( trigger, visitProcedure, out visitDiagnosisList);

				// Only the diagnosis-requiring triggers arrive here, so FireTrigger takes its
				// early-return branch and yields NotFired, FiredAndProcedureNotMapped or
				// DiagnosisInVisit.
				if( fire == ReimbursementRuleTrigger.FireTest.FiredAndProcedureMapped ||
				   fire == ReimbursementRuleTrigger.FireTest.FiredAndProcedureNotMapped )
				{
					if( diagnosisList == null )
					{
						diagnosisList = new List<cyviRix.Framework.Util.OrderedItem<IDiagnosis>>();
					}
					if (diagnosisList != null)
						diagnosisList.AddRange( visitDiagnosisList );
					reimbursementRuleTriggerUid = trigger.ReimbursementRuleTriggerUid;
					diagnosisRule = trigger.ProcedureRequiresDiagnosis;

					ListLetterModel letter = null;
					// The trigger's first linked letter wins; the rule-level letter is used only
					// when the trigger has none and the rule has a letter model uid set.
					if( trigger.RelReimbursementRuleLetterModelReimbursementRuleTrigger.Count > 0 )
					{
						letter = trigger.RelReimbursementRuleLetterModelReimbursementRuleTrigger[0].LetterModel;
					}
					else if( reimburesmentRule.LetterModelUid != Guid.Empty )
					{
						letter = reimburesmentRule.LetterModel;
					}
					if( letter != null && !documents.Contains( letter ) )
						this.documents.Add( letter );



					// An unmapped procedure asks the user to link diagnoses first; the trigger's
					// message replaces the standard tail when it is non-empty.
					if( fire == ReimbursementRuleTrigger.FireTest.FiredAndProcedureNotMapped )
					{
						if( trigger.Message != null && trigger.Message.Length > 0 )
							return $"Reimbursement Rules may be associated with this Patient Note.  Please perform Diagnosis Association so that Reimbursement Rules may be evaluated:  " +
								$"{trigger.Message}";
						return $"Reimbursement Rules may be associated with this Patient Note.  Please perform Diagnosis Association so that Reimbursement Rules may be evaluated.  Procedure " +
							$"{visitProcedure?.Code ?? "--code not specified--"} should be reviewed.";
					}

					if( trigger.Message != null && trigger.Message.Length > 0 )
						return trigger.Message;

					return $"Procedure {visitProcedure?.Code ?? "--code not specified--"} is not associated to a reimbursable diagnosis.";
				}

				if (fire == ReimbursementRuleTrigger.FireTest.DiagnosisNull)
				{
					return $"Please perform Diagnosis Association so that Reimbursement Rules may be evaluated.";
				}

				// A mapped diagnosis ends evaluation with no message, so later triggers are not
				// tried for this procedure; NotFired falls through to the next trigger.
				if( fire == ReimbursementRuleTrigger.FireTest.DiagnosisInVisit)
				{
					return null;
				}

			}

			return null;

		}

		/// <summary>
		/// Marks every procedure and trigger pair that fires, including triggers without a
		/// diagnosis requirement, since FireTrigger is called here directly for every trigger.
		/// </summary>
		public void SaveReimbursementRuleStatus()
		{
			if( this.reimburesmentRule == null || this.reimburesmentRule.Inactive == true )
				return;

			RelReimbursementRuleEnforcedFactory factory = new RelReimbursementRuleEnforcedFactory(this.visit.Context);
			foreach( VisitProcedure visitProcedure in this.visit.VisitProcedureVisit )
			{
				foreach( ReimbursementRuleTrigger trigger in this.reimburesmentRule.ReimbursementRuleTriggerReimbursementRule)
				{
					List<cyviRix.Framework.Util.OrderedItem<IDiagnosis>> visitDiagnosisList;
					ReimbursementRuleTrigger.FireTest fire = this.FireTrigger( trigger, visitProcedure, out visitDiagnosisList);

					if( fire == ReimbursementRuleTrigger.FireTest.FiredAndProcedureMapped || fire == ReimbursementRuleTrigger.FireTest.FiredAndProcedureNotMapped )
					{
						this.CreateUpdateEnforcedTrigger(factory, visitProcedure.VisitProcedureUid, true, trigger);
					}
				}
			}

		}

		/// <summary>
		/// Returns the live list rather than a copy, so callers see later additions.
		/// </summary>
		public List<ListLetterModel> Documents
		{
			get
			{
				return this.documents;
			}
		}

		/// <summary>
		/// Builds one line per non-deleted procedure that has no diagnosis link, or that is flagged
		/// as breaking a diagnosis rule without an override; lines are joined by newlines with none
		/// trailing. For example, procedure A with no links and flagged procedure B give "(A)
		/// nameA" and "(B) nameB violated a diagnosis reimbursement rule", and the method returns
		/// true.
		/// </summary>
		static public bool ProcessVisitProcedureDiagnosis(Visit visit, out string message)
		{
			bool isReimbursementViolated = false;
			StringBuilder result = new StringBuilder();
			foreach( VisitProcedure visitProcedure in visit.VisitProcedureVisit )
			{
				if( !visitProcedure.IsDelete )
				{
					if (visitProcedure.VisitProcedureDiagnosisVisitProcedure.Count == 0)
					{
						if( result.Length > 0 )
							result.AppendLine();
						result.AppendFormat("({0}) {1}", visitProcedure.Code, visitProcedure.Name);
						isReimbursementViolated = true;

					}
					else if (visitProcedure.ReimbursementRuleDiagnosis	&& !visitProcedure.ReimbursementRuleOverride)
					{
						if( result.Length > 0 )
							result.AppendLine();
						result.AppendFormat("({0}) {1} violated a diagnosis reimbursement rule", visitProcedure.Code, visitProcedure.Name);
						isReimbursementViolated = true;

					}
				}
			}
			message = result.ToString();
			return isReimbursementViolated;
		}

		/// <summary>
		/// True when any procedure linked to the trigger has an order inside the trigger's day
		/// window; a null or non-positive DaysSinceLastTest returns false without querying.
		/// </summary>
		private bool DateBoundRule (ReimbursementRuleTrigger trigger)
		{
			if (trigger.IsDBNullValue("DaysSinceLastTest") || trigger.DaysSinceLastTest <= 0)
				return false;
			bool result = false;
			foreach (RelReimbursementRuleProcedure rrr in trigger.RelReimbursementRuleProcedureReimbursementRuleTrigger)
			{
				result = this.ProcedureWithinWindow (rrr.Procedure.Code,trigger.DaysSinceLastTest);
				if (result)
					break;
			}
			return result;
		}

		/// <summary>
		/// Tests the trigger against the first of its linked procedures whose uid equals the visit
		/// procedure's; if none matches, the result is NotFired.
		/// </summary>
		private ReimbursementRuleTrigger.FireTest FireTrigger(ReimbursementRuleTrigger trigger, VisitProcedure visitProcedure, out List<cyviRix.Framework.Util.OrderedItem<IDiagnosis>> diagnosisList)
		{
			ReimbursementRuleTrigger.FireTest retVal = ReimbursementRuleTrigger.FireTest.NotFired;
			// A non-null list marks the diagnosis-required path, which returns from inside the
			// loop below.
			if( trigger.ProcedureRequiresDiagnosis)
			{
				diagnosisList = new List<cyviRix.Framework.Util.OrderedItem<IDiagnosis>>();
			}
			else
			{
				diagnosisList = null;
			}

			bool diagnosisInVisit;
            bool ageTestresult;
              bool genderTestresult;
              bool didWeFindProcedure;
			bool procedureWithInDateWindow;
			int count = trigger.RelReimbursementRuleProcedureReimbursementRuleTrigger.Count;
			if( count > 0)
			{
				for (int index = 0; index < count; index++)
				{
					if( trigger.RelReimbursementRuleProcedureReimbursementRuleTrigger[index].ProcedureUid.Equals(visitProcedure.ProcedureUid) )
					{
						if (!trigger.IsDBNullValue ("DaysSinceLastTest") && trigger.DaysSinceLastTest > 0)
						{
							procedureWithInDateWindow = this.ProcedureWithinWindow (trigger.RelReimbursementRuleProcedureReimbursementRuleTrigger [index].Procedure.Code, trigger.DaysSinceLastTest);
						}
						else
							procedureWithInDateWindow = false;
						
						ageTestresult = this.TestAgeForTrigger (this.visit.Patient, trigger);
                          genderTestresult = this.TestGenderForTrigger(this.visit.Patient, trigger);
                          didWeFindProcedure = false;
						diagnosisInVisit = false;


              // Diagnosis-required path: a failed age or gender test means the trigger does not
              // apply at all, otherwise the result depends only on whether a linked diagnosis
              // matches the trigger's search definition.
              if( diagnosisList != null )
						{
                              if (!genderTestresult || !ageTestresult)
                              {
                                  return ReimbursementRuleTrigger.FireTest.NotFired;
                              }

                              if (!this.IsProcedureMapped(visitProcedure, trigger, diagnosisList))
                              {
                                  return ReimbursementRuleTrigger.FireTest.FiredAndProcedureNotMapped;
                              }
                              else
							{
                                  return ReimbursementRuleTrigger.FireTest.DiagnosisInVisit;
							}
						}

						// Other triggers look for diagnoses already linked to a procedure with the
						// same uid in this visit; without one, the visit's diagnoses as a whole
						// are checked.
						didWeFindProcedure = this.GetProcedureMapping(visitProcedure.ProcedureUid, trigger, !visitProcedure.IsPerformed, out diagnosisInVisit);

						if (!didWeFindProcedure)
						{
							int i = trigger.RelReimbursementRuleDiagnosisReimbursementRuleTrigger.Count;
							if( i > 0 )
							{
								diagnosisInVisit = this.DiagnosisInVisit( trigger );
								// Breaking here leaves retVal as NotFired, so a matching visit
								// diagnosis on an unlinked procedure stops the trigger.
								if( diagnosisInVisit  )
                                      break;
							}
						}
						// Fires when the diagnosis result equals PositiveTest, the procedure
						// repeats within the window, or age or gender fails. For example,
						// PositiveTest true with a matching mapped diagnosis gives fired true and
						// mapped true, hence FiredAndProcedureMapped.
						retVal = this.SetFiredFlag(diagnosisInVisit == trigger.PositiveTest || procedureWithInDateWindow || !ageTestresult || !genderTestresult, didWeFindProcedure);
						break;
					}
				}
			}
			return retVal;
		}

		/// <summary>
		/// Both bounds are inclusive and a null bound is unconstrained; with AgeRangeFrom 18 and
		/// AgeRangeTo 65, age 65 passes and 66 fails.
		/// </summary>
		private bool TestAgeForTrigger(Patient patient, ReimbursementRuleTrigger trigger)
		{
			bool ageRangeFromMet = true;
			bool ageRangeToMet = true;

              if (!trigger.IsDBNullValue("AgeRangeFrom"))
              {
                  ageRangeFromMet = patient.Person.AgeInYears >= trigger.AgeRangeFrom;
              }
              if (!trigger.IsDBNullValue("AgeRangeTo"))
              {
                  ageRangeToMet = patient.Person.AgeInYears <= trigger.AgeRangeTo;
              }
              return (ageRangeFromMet && ageRangeToMet);
		}

		
		
		/// <summary>
		/// A null GenderUid on the trigger matches every patient.
		/// </summary>
		private bool TestGenderForTrigger(Patient patient, ReimbursementRuleTrigger trigger)
		{
			bool genderMet = true;
              if (!trigger.IsDBNullValue("GenderUid"))
              {
                  genderMet = patient.Person.GenderUid.Equals(trigger.GenderUid);
              }
              return genderMet;
		}
		/// <summary>
		/// The range test itself runs in the named database command; any non-null scalar it returns
		/// counts as a hit.
		/// </summary>
		private bool GetLastDatePatientProcedure(Guid PatientUid, string ProcedureCode, int DaysAgo, DateTime VisitDate)
		{
			var command = new Neo.Database.DbObjectContextCommand("IsProcedureDateInRange");
			command.AddParameter("@PatientUid", PatientUid);
			command.AddParameter("@Code", ProcedureCode);
			command.AddParameter("@DaysAgo", DaysAgo);
			command.AddParameter("@VisitDate", VisitDate);

			var retVal = this.visit.Context.ExecuteScalar(command);

			return retVal != null;

		}	
	
		/// <summary>
		/// Window start is today's local midnight converted to UTC minus withinDays; with 30 days,
		/// an order dated ten days ago is inside and returns true.
		/// </summary>
		private bool ProcedureWithinWindow(string procedureCode, int withinDays)
		{
			TimeSpan days = new TimeSpan (withinDays, 0, 0, 0);
			DateTime StartDate = DateTime.Today.ToUniversalTime().Subtract (days);

			ViewResultTrackingFactory vrtFactory = new ViewResultTrackingFactory (visit.Context);
			FetchSpecification fs = new FetchSpecification ();
			fs.SortOrderings = new PropertyComparer[] { new PropertyComparer ("OrderDateTime", SortDirection.Descending) };
			// Only non-deleted orders of type SO or SP for this patient and code are considered.
			fs.Qualifier = Qualifier.Format ("PatientUid = {0} and CPT = {1} and (OrderType = 'SO' or OrderType = 'SP') and IsDelete = 0",
				this.visit.PatientUid, procedureCode);

			IEntityObjectList<ViewResultTracking> vrtList = vrtFactory.Find (fs);

			if (vrtList != null && vrtList.Count > 0) {
				foreach (ViewResultTracking vrt in vrtList) {
					// Compare returns zero or less when the order date is on or after the window
					// start.
					if (DateTime.Compare (StartDate, (DateTime)vrt.OrderDate) <= 0) {
						return true;
					}
				}
			}

			return false;
		}
	
		private bool TestForMatchToRule(ReimbursementRuleTrigger trigger, IDiagnosis mappedDiagnosis)
		{
			if( mappedDiagnosis.IsInRange( trigger) ) 
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Looks only at the first visit procedure with the given uid and stops there even if it
		/// has no diagnosis links. Links with DisplayOrder zero are ignored, so a procedure whose
		/// links are all zero reports not found.
		/// </summary>
		private bool GetProcedureMapping(Guid procedureGuid, ReimbursementRuleTrigger trigger, bool useSO, out bool diagnosisInVisit)
		{
			bool foundProcedure = false;
			diagnosisInVisit = false;

			Guid visitDiagnosisUid = Guid.Empty;
			foreach (VisitProcedure vp in this.visit.VisitProcedureVisit)
			{
				if (vp.ProcedureUid.Equals(procedureGuid))
				{
					if (vp.VisitProcedureDiagnosisVisitProcedure != null
						&&	vp.VisitProcedureDiagnosisVisitProcedure.Count > 0)
					{
						foreach( var visitProcedureDiagnosis in vp.VisitProcedureDiagnosisVisitProcedure )
						{
							if( visitProcedureDiagnosis.DisplayOrder != 0)
							{
								foundProcedure = true;
								// Testing stops at the first link whose diagnosis is in the
								// trigger's range; otherwise diagnosisInVisit keeps the last
								// result, which is false.
								diagnosisInVisit = this.TestForMatchToRule(trigger, visitProcedureDiagnosis.VisitDiagnosis);
								if( diagnosisInVisit )
									break;
							}
						}
					}
					break;
				}
			}
			return foundProcedure;
		}

		/// <summary>
		/// Unlike GetProcedureMapping, every diagnosis link of the procedure is tested here
		/// regardless of DisplayOrder; the list argument is not changed.
		/// </summary>
		private bool IsProcedureMapped(VisitProcedure visitProcedure, ReimbursementRuleTrigger trigger, List<cyviRix.Framework.Util.OrderedItem<IDiagnosis>> diagnosisList)
		{
			foreach( var relRRP in trigger.RelReimbursementRuleProcedureReimbursementRuleTrigger )
			{
				DiagnosisSearchDefinition diagnosisSearchDefinition = trigger.SearchDefinition;
				DiagnosisSearchDefinition searchDefinition = diagnosisSearchDefinition;
				// A search definition with a stored uid is reloaded from its saved definition
				// text; otherwise the trigger's own definition is used as is.
				if( diagnosisSearchDefinition.DiagnosisSearchDefinitionUid != Guid.Empty )
				{
					string definition = ((ListDiagnosisSearchDefinition)new ListDiagnosisSearchDefinitionFactory(visitProcedure.Context).FindObject(diagnosisSearchDefinition.DiagnosisSearchDefinitionUid)).Definition;
					searchDefinition = new DiagnosisSearchDefinition(definition);
				}
				if( relRRP.ProcedureUid == visitProcedure.ProcedureUid )
				{
					foreach( var visitProcedureDiagnosis in visitProcedure.VisitProcedureDiagnosisVisitProcedure )
					{
						if( visitProcedureDiagnosis.VisitDiagnosis.IsInRange( searchDefinition ) )
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Deleted visit diagnoses never count, and an empty visit returns false at once.
		/// </summary>
		private bool DiagnosisInVisit( IDiagnosisSearchDefinition diagnosisSearchDefinition)
		{
			if( this.visit.VisitDiagnosisVisit.Count < 1 )
				return false;

			foreach( VisitDiagnosis visitDiagnosis in this.visit.VisitDiagnosisVisit )
			{
				if( !visitDiagnosis.IsDelete )
				{
					if( visitDiagnosis.IsInRange( diagnosisSearchDefinition ) )
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Fired and mapped give FiredAndProcedureMapped, fired and unmapped
		/// FiredAndProcedureNotMapped, not fired and mapped DiagnosisInVisit, and neither
		/// DiagnosisNull.
		/// </summary>
		private ReimbursementRuleTrigger.FireTest SetFiredFlag(bool fired, bool mapped)
		{
			if( fired )
				return mapped ? ReimbursementRuleTrigger.FireTest.FiredAndProcedureMapped : ReimbursementRuleTrigger.FireTest.FiredAndProcedureNotMapped;
			return mapped ? ReimbursementRuleTrigger.FireTest.DiagnosisInVisit : ReimbursementRuleTrigger.FireTest.DiagnosisNull;
		}

		private VisitDiagnosis GetVisitDiagnosis(Guid visitDiagnosisUid)
		{
			FetchSpecification fetch = new FetchSpecification(typeof(VisitDiagnosis));
			// The uid argument is matched against DiagnosisUid within this visit.
			fetch.Qualifier = Qualifier.Format("VisitUid={0} AND DiagnosisUid={1}", this.visit.VisitUid, visitDiagnosisUid);
			VisitDiagnosis diagnosis = (VisitDiagnosis)this.visit.Context.GetLocalObject(fetch);
			return diagnosis;
		}

		/// <summary>
		/// Reuses the trigger's enforced record for this visit procedure when one exists, otherwise
		/// creates one, then sets its fields; no save call is made here.
		/// </summary>
		private void CreateUpdateEnforcedTrigger(RelReimbursementRuleEnforcedFactory enforcedFactory, Guid VisitSxUid, bool inSO, ReimbursementRuleTrigger trigger)
		{
			RelReimbursementRuleEnforced enforced = null;
			foreach (RelReimbursementRuleEnforced e in trigger.RelReimbursementRuleEnforcedReimbursementRuleTrigger)
			{
				if (e.VisitProcedureUid.Equals(VisitSxUid))
				{
					enforced = e;
					break;
				}
			}
			if (enforced == null)
			{
				enforced = enforcedFactory.CreateObject();
			}

			enforced.ReimbursementRuleTriggerUid = trigger.ReimbursementRuleTriggerUid;
			enforced.VisitProcedureUid = VisitSxUid;


			// Without a linked letter model the record's LetterModelUid is left as it was, which
			// keeps an earlier value on a reused record.
			if (trigger.RelReimbursementRuleLetterModelReimbursementRuleTrigger.Count > 0)
			{
				enforced.LetterModelUid = trigger.RelReimbursementRuleLetterModelReimbursementRuleTrigger[0].LetterModelUid;
			}

			enforced.Message = trigger.Message;

		}

	}



}
