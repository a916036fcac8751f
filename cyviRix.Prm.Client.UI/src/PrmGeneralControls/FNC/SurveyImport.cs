using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.Data;
using ComboBox = System.Windows.Forms.ComboBox;
using Control = System.Windows.Forms.Control;
using CheckBox = System.Windows.Forms.CheckBox;
using TextBox = System.Windows.Forms.TextBox;
using DateTimePicker = System.Windows.Forms.DateTimePicker;
using Panel = System.Windows.Forms.Panel;
using Label = System.Windows.Forms.Label;
using Leadtools.Dicom;
using FarPoint.Win.Spread.Model;
using System.Text.RegularExpressions;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC {
	public partial class SurveyImport {

        /// <summary>
        /// Returns the import button state for the patient's completed surveys
        /// </summary>
        /// <param name="patient"></param>
        /// <returns></returns>
        public static ControlHistoryTab.SurveyImportButton SurveyImportStatus(Patient patient)
		{
			RelSurveyPatientFactory relSurveyPatientFactory = new RelSurveyPatientFactory(patient.Context);
			// Only completed questionnaires are considered; unfinished ones never affect the
			// button state.
			IEntityObjectList<RelSurveyPatient> patientList = relSurveyPatientFactory.Find("(PatientUid = {0})and (Completed = true)", patient.PersonUid);
			if (patientList.Count > 0)
			{
				foreach (RelSurveyPatient rel in patientList)
				{
					// A single completed questionnaire not yet imported is enough to offer Import;
					// View is returned only when every completed one has been imported, and None
					// when there are no completed ones.
					if (!rel.Imported)
					{
						return ControlHistoryTab.SurveyImportButton.Import;
					}
				}
				return ControlHistoryTab.SurveyImportButton.View;
			}
			else
				return ControlHistoryTab.SurveyImportButton.None;



		}

		private static string surveyAnswerText(SurveyResponse sr)
		{
			String answerText = String.Empty;
			//shouldn't run into the case where there is an answer and no answerText
			//set to string.empty so if it does there isn't a vbNulLString in the DB
			if (sr.Answer == null)
			{
				if (String.IsNullOrEmpty(sr.AnswerText))
				{
					answerText = string.Empty;
				}
				else
				{
					answerText = sr.AnswerText;
				}
			}
			//Scenario when the Answer = the AnswerText,   then we want only the answer
			else if (sr.Answer.Name == sr.AnswerText)
			{
				if (String.IsNullOrEmpty(sr.Answer.Name))
				{
					answerText = string.Empty;
				}
				else
				{
					answerText = sr.Answer.Name;
				}
			}
			else if (sr.Answer.Name.Contains("_"))
			{
				//replace the blanks with the answer text
				answerText = sr.Answer.Name;

				// The longest pattern runs first so a date blank like "__/__/____" is replaced as
				// one unit by the answer text; running the single "_+" pattern first would fill
				// each underscore run separately and repeat the answer three times.
				answerText = Regex.Replace(answerText, "_+/_+/_+", sr.AnswerText);
				// Handles a two-part blank such as "__/____" after any three-part blanks are gone,
				// again so the answer text appears once per blank.
				answerText = Regex.Replace(answerText, "_+/_+", sr.AnswerText);
				// Any remaining underscore runs are each replaced by the answer text, so a name
				// with two separate blanks gets the answer twice.
				answerText = Regex.Replace(answerText, "_+", sr.AnswerText);

			}

			else if (sr.SurveyQuestion.SurveyControlType.Name == "TIMEFRAME")
			{
				// Timeframe answers join the chosen unit name and the typed value with a space,
				// giving text such as the unit name followed by the number.
				answerText = sr.Answer.Name + " " + sr.AnswerText;
			}
			else
			{
				answerText = sr.Answer.Name;
			}

			//make sure there are no NULLs
			if (String.IsNullOrEmpty(answerText))
			{
				answerText = string.Empty;
			}
			else
			{
				// Answers are cut to at most 255 characters; a 300-character answer keeps only its
				// first 255.
				answerText = (answerText.Length <= 255) ? answerText : answerText.Substring(0, 255);
			}
			return answerText;
		}
		
		private static string surveyQuestionText(string nameText)
		{
			String questionText = String.Empty;
			//make sure there are no NULLs and max is 255
			if (String.IsNullOrEmpty(nameText))
			{
				questionText = string.Empty;
			}
			else
			{
				// Question text gets the same 255-character cap as answers, and null becomes an
				// empty string.
				questionText = (nameText.Length <= 255) ? nameText : nameText.Substring(0, 255);
			}
			return questionText;

		}





		/* ************************************************ History ***************************************************************/
		#region History

		/// <summary>
		/// Returns true of the history given is a normal history somewhere in the system
		/// </summary>
		/// <param name="historyGroupUid"></param>
		/// <returns></returns>
		private static bool IsNormalHistoryGroup(Guid historyGroupUid)
		{
			// Immunization, menstrual, pregnancy, surgical and medication histories are excluded;
			// any other group, including Guid.Empty, counts as normal.
			return historyGroupUid != SystemGuid.HistoryGroupImmunizationHistory
				&& historyGroupUid != SystemGuid.HistoryGroupMenstrualHistory
				&& historyGroupUid != SystemGuid.HistoryGroupPregnancyHistory
				&& historyGroupUid != SystemGuid.HistoryGroupSurgicalHistory
				&& historyGroupUid != SystemGuid.HistoryGroupMedicationHistory;
		}

		/// <summary>
		/// Checks if the history group uid belongs to a Dependent History Group
		/// </summary>
		/// <param name="historyGroupUid">the history group uid</param>
		/// <returns>true if Dependent history group</returns>
		private static bool IsDependentHistoryGroup(Guid historyGroupUid)
		{
			return historyGroupUid == SystemGuid.HistoryGroupImmunizationHistory
				|| historyGroupUid == SystemGuid.HistoryGroupMenstrualHistory
				|| historyGroupUid == SystemGuid.HistoryGroupPregnancyHistory;
		}

		/// <summary>
		/// Checks if the history group is Medication History
		/// </summary>
		/// <param name="historyGroupUid">the history group uid</param>
		/// <returns>true if medication history</returns>
		private static bool IsMedicationHistoryGroup(Guid historyGroupUid)
		{
			return historyGroupUid == SystemGuid.HistoryGroupMedicationHistory;
		}

		/// <summary>
		/// Checks if the history group is Surgical History
		/// </summary>
		/// <param name="historyGroupUid">the history group uid</param>
		/// <returns>true if Surgical History</returns>
		private static bool IsSurgicalHistoryGroup(Guid historyGroupUid)
		{
			return historyGroupUid == SystemGuid.HistoryGroupSurgicalHistory;
		}

		/// <summary>
		/// Is the answergrouuid a timeframe?
		/// </summary>
		/// <param name="answerGroupUid"></param>
		/// <returns>returns true if the answergroupuid == the timeframe</returns>
		private static bool IsTimeFrameAnswerGroup(Guid answerGroupUid)
		{
			return answerGroupUid == SystemGuid.HistoryGroup_ANSWERGOUP_TIMEFRAME;
		}


		/// <summary>
		/// Imports the immunization history from surveys
		/// </summary>
		/// <param name="relSurveyPatientUid"></param>
		/// <param name="objectContext"></param>
		private static void ImportSurveyPatientImmunizationHistory(Guid relSurveyPatientUid, Guid patientUid, DateTime vDate, VisitNoteBase visitNoteBase, Neo.Core.ObjectContext objectContext)
		{
			//get all the immunizatons in the survey
			DynamicQualifier dynamicQualifier = new DynamicQualifier();
			dynamicQualifier.AppendCondition("PatientUid", patientUid);
			dynamicQualifier.AppendCondition("RelSurveyPatientUid", relSurveyPatientUid);
			dynamicQualifier.AppendCondition("SectionContainsPatientHxQuestion", true);
			dynamicQualifier.AppendCondition("SectionHistoryGroupUid", SystemGuid.HistoryGroupImmunizationHistory);
			ViewQuestionnaireDetailFactory viewQuestionnaireDetailFactory = new ViewQuestionnaireDetailFactory(objectContext);

			IEntityObjectList<ViewQuestionnaireDetail> viewQuestionnaireDetailImmunizationHistoryReponses = viewQuestionnaireDetailFactory.Find(dynamicQualifier.Qualifer);

			//get all srih
			IEntityObjectList<SurveyResponseImmunizationHistory> ImmunizationToUpdate = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseImmunizationHistory>();

			//get all patient immui
			dynamicQualifier = new DynamicQualifier();
			dynamicQualifier.AppendCondition("PatientUid", patientUid);
			ImmunizationHistoryFactory immunizationHistoryFactory = new ImmunizationHistoryFactory(objectContext);
			IEntityObjectList<ImmunizationHistory> immunizationList = immunizationHistoryFactory.Find(dynamicQualifier.Qualifer);

			//get the unique SurveyResponseUids of these - Guid.HistoryGroupImmunizationHistory
			Guid SurveyResponseUid = Guid.Empty;
			foreach (ViewQuestionnaireDetail vqd in viewQuestionnaireDetailImmunizationHistoryReponses)
			{
				// Rows come back per question detail, so several consecutive rows share one
				// SurveyResponseUid; only a change from the previous row triggers a lookup. This
				// relies on rows for the same response being adjacent, otherwise the same response
				// is looked up again, which GetImmunizationUpdate tolerates because it skips
				// duplicate vaccines.
				if (SurveyResponseUid != vqd.SurveyResponseUid && vqd.SectionHistoryGroupUid == SystemGuid.HistoryGroupImmunizationHistory)
				{
					SurveyResponseUid = vqd.SurveyResponseUid;

					dynamicQualifier = new DynamicQualifier();
					dynamicQualifier.AppendCondition("SurveyResponseUid", SurveyResponseUid);
					SurveyResponseImmunizationHistoryFactory surveyResponseImmunizationHistoryFactory = new SurveyResponseImmunizationHistoryFactory(objectContext);
					IEntityObjectList<SurveyResponseImmunizationHistory> surveyResponseImmunizationHistoryList = surveyResponseImmunizationHistoryFactory.Find(dynamicQualifier.Qualifer);
					//lets get the immunizations we need
					ImmunizationToUpdate = GetImmunizationUpdate(surveyResponseImmunizationHistoryList, immunizationList, patientUid, ImmunizationToUpdate);
				}
			}


			//go through and create the imms
			foreach (SurveyResponseImmunizationHistory srih in ImmunizationToUpdate)
			{

				//create ImmunizationHistory
				ImmunizationHistory pas = null;
				pas = immunizationHistoryFactory.CreateObject();

				pas.VaccineUid = srih.VaccineUid;
				pas.LastModifiedByUid = srih.PatientUid;
				pas.PatientUid = srih.PatientUid;

				//Set other fields
				pas.VaccineName = srih.VaccineName;
				pas.Notes = srih.Notes;

				TimespanControlProperties tscp = GetTimespanControlProperties(srih.AdminDateTimeFrameUid, srih.AdminTimeFrameFuzzyDate, srih.AdminDateTimeFrameValue, objectContext, visitNoteBase.Patient.Person.Birthdate);
				// CalculatedDateTime is only copied when it has a value; otherwise the
				// administered date is left empty.
				pas.AdministeredDateTime = tscp.CalculatedDateTime.HasValue ? tscp.CalculatedDateTime : Convert.ToDateTime(null);
				pas.AdministeredDateName = tscp.EditText;
				pas.HistoryAdministeredDate.TimeFrameUid = tscp.TimeFrameUid;
				pas.HistoryAdministeredDate.Answer = tscp.ResultText;
				pas.HistoryAdministeredDate.Value = tscp.Value;
				pas.HistoryAdministeredDate.FuzzyDate = (tscp.CalculatedDateTime == null) ? null : tscp.CalculatedDateTime;
			}
		}

		private static IEntityObjectList<SurveyResponseImmunizationHistory> GetImmunizationUpdate(IEntityObjectList<SurveyResponseImmunizationHistory> srihl, IEntityObjectList<ImmunizationHistory> ihfl, Guid patientUid, IEntityObjectList<SurveyResponseImmunizationHistory> ImmunizationToUpdate)
		{
			// A survey vaccine is queued only when the patient has no immunization with that
			// VaccineUid and no earlier queued entry has it, so each vaccine is imported at most
			// once per call.
			foreach (SurveyResponseImmunizationHistory srih in srihl)
			{
				Guid sruid = srih.SurveyResponseUid;
				bool create = true;
				//does the immunization exist already
				//based on Vaccine
				foreach (ImmunizationHistory ih in ihfl)
				{
					if (ih.VaccineUid == srih.VaccineUid)
					{
						create = false;
					}
				}
				//does the immunization already exist in the list to be imported
				//based on vaccine
				foreach (SurveyResponseImmunizationHistory immsToImport in ImmunizationToUpdate)
				{
					if (srih.VaccineUid == immsToImport.VaccineUid)
					{
						create = false;
					}
				}

				//if we are to create the immunization add it here
				if (create)
				{
					ImmunizationToUpdate.Add(srih);
				}
			}
			return ImmunizationToUpdate;
		}


		/// <summary>
		/// Imports the surgeries from surveys
		/// </summary>
		/// <param name="relSurveyPatientUid"></param>
		/// <param name="objectContext"></param>
		private static void ImportSurveyMedicalSurgeries(Guid relSurveyPatientUid, Guid patientUid, IVisitNoteBase visitNoteBase, DateTime vDate, Neo.Core.ObjectContext objectContext)
		{
			VisitNote visitNote = new VisitNote(objectContext);
			IFNCParent fNCParent = visitNote.FormNote;

			//get all the surgical histories in the survey
			DynamicQualifier dynamicQualifier = new DynamicQualifier();
			dynamicQualifier.AppendCondition("PatientUid", patientUid);
			dynamicQualifier.AppendCondition("RelSurveyPatientUid", relSurveyPatientUid);
			dynamicQualifier.AppendCondition("SelectedAnswer", true);
			dynamicQualifier.AppendCondition("HistoryGroupUid", SystemGuid.HistoryGroupSurgicalHistory);
			ViewQuestionnaireDetailFactory viewQuestionnaireDetailFactory = new ViewQuestionnaireDetailFactory(objectContext);

			IEntityObjectList<ViewQuestionnaireDetail> viewQuestionnaireDetailSurgicalHistoryReponses = viewQuestionnaireDetailFactory.Find(dynamicQualifier.Qualifer);
			//we only want the unique surveyUids
			Guid SurveyResponseUid = Guid.Empty;

			//get the unique SurveyResponseUids of these
			foreach (ViewQuestionnaireDetail vqd in viewQuestionnaireDetailSurgicalHistoryReponses)
			{
				// Rows without a question are skipped because the question uid is the procedure
				// term passed to AddPatientProcedureTerm below.
				if (vqd.QuestionUid != System.Guid.Empty && SurveyResponseUid != vqd.SurveyResponseUid && vqd.HistoryGroupUid == SystemGuid.HistoryGroupSurgicalHistory)
				{
					SurveyResponseUid = vqd.SurveyResponseUid;

					//get the collection of restricted encounters
					IChartAccessUtilities chartAccess = null;
					List<Guid> restrictedEncounters = null;
					// Restricted encounters are gathered only when a form note and chart access
					// exist; otherwise null is passed to the procedure utility.
					if (fNCParent != null)
					{
						chartAccess = fNCParent.RestrictedPatientChart;
						if (chartAccess != null)
						{
							restrictedEncounters = chartAccess.GetCopyRestrictedVisitUids;
						}
					}
					ProcedureHistoryUtility procedureHistoryUtility = new ProcedureHistoryUtility(patientUid, visitNoteBase.VisitUid, vDate, objectContext, restrictedEncounters, vqd.HistoryGroupUid);
					TimespanControlProperties tscp = null;
					//get the timespan if there is one
					dynamicQualifier = new DynamicQualifier();
					dynamicQualifier.AppendCondition("SurveyResponseUid", SurveyResponseUid);
					SurveyResponseFactory surveyResponseFactory = new SurveyResponseFactory(objectContext);
					// Only the first response found is used for the timeframe; when none exists
					// the procedure is added with a null timeframe.
					SurveyResponse sr = surveyResponseFactory.FindFirst(dynamicQualifier.Qualifer) as SurveyResponse; ;
					if (sr != null)
					{
						tscp = GetTimespanControlProperties(sr, objectContext);
					}
					procedureHistoryUtility.AddPatientProcedureTerm(vqd.QuestionUid, vqd.HistoryGroupUid, true, tscp);
				}
			}
		}



		/// <summary>
		/// Imports the medications the patient named in the survey's medication history into the
		/// patient's medication list, from the visit date; a drug already on the list is skipped.
		/// The history tab, when there is one, reloads its medications after.
		/// </summary>
		private static void ImportSurveyMedication(Guid relSurveyPatientUid, Guid patientUid, DateTime vDate, Neo.Core.ObjectContext objectContext, ControlHistoryTab controlHistoryTab, DateTime visitDate)
		{
			DynamicQualifier dynamicQualifier = new DynamicQualifier();
			dynamicQualifier.AppendCondition("PatientUid", patientUid);
			dynamicQualifier.AppendCondition("RelSurveyPatientUid", relSurveyPatientUid);
			dynamicQualifier.AppendCondition("SelectedAnswer", true);
			dynamicQualifier.AppendCondition("HistoryGroupUid", SystemGuid.HistoryGroupMedicationHistory);
			IEntityObjectList<ViewQuestionnaireDetail> medicationResponses = new ViewQuestionnaireDetailFactory(objectContext).Find(dynamicQualifier.Qualifer);

			bool imported = false;
			RelPatientMedicationFactory relPatientMedicationFactory = new RelPatientMedicationFactory(objectContext);
			foreach (ViewQuestionnaireDetail vqd in medicationResponses)
			{
				if (string.IsNullOrEmpty(vqd.DrugName) || relPatientMedicationFactory.Find("PatientUid = {0} AND MedicationSIG.DrugName = {1}", patientUid, vqd.DrugName).Count > 0)
					continue;

				MedicationSIG medicationSig = new MedicationSIGFactory(objectContext).CreateObject();
				medicationSig.DrugName = vqd.DrugName;
				medicationSig.Name = vqd.DrugName;
				RelPatientMedication relPatientMedication = relPatientMedicationFactory.CreateObject();
				relPatientMedication.PatientUid = patientUid;
				relPatientMedication.MedicationSIG = medicationSig;
				relPatientMedication.ActiveDate = vDate;
				imported = true;
			}

			if (imported && controlHistoryTab != null)
				controlHistoryTab.LoadData();
		}

		/// <summary>
		/// Imports the patient problems from surveys
		/// </summary>
		/// <param name="relSurveyPatientUid"></param>
		/// <param name="objectContext"></param>
		private static void ImportSurveyPatientProblemHistory(Guid relSurveyPatientUid, Guid patientUid,  VisitNoteBase visitNoteBase, DateTime vDate, Neo.Core.ObjectContext objectContext)
		{
			//get all the problems in the survey
			DynamicQualifier dynamicQualifier = new DynamicQualifier();
			dynamicQualifier.AppendCondition("PatientUid", patientUid);
			dynamicQualifier.AppendCondition("RelSurveyPatientUid", relSurveyPatientUid);
			dynamicQualifier.AppendCondition("SectionContainsPatientHxQuestion", true);
			dynamicQualifier.AppendCondition("SectionHistoryGroupUid", SystemGuid.HistoryGroupProblemDiagnosis);
			ViewQuestionnaireDetailFactory viewQuestionnaireDetailFactory = new ViewQuestionnaireDetailFactory(objectContext);

			IEntityObjectList<ViewQuestionnaireDetail> viewQuestionnaireDetailProblemHistoryResponses = viewQuestionnaireDetailFactory.Find(dynamicQualifier.Qualifer);

			// get all the active PatientProblemDiagnosisHistory
			dynamicQualifier = new DynamicQualifier();
			dynamicQualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, patientUid);
			// Only active, undeleted problems count as existing, so a survey disease matching an
			// inactive or deleted problem is added again as a new active problem.
			dynamicQualifier.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null);
			dynamicQualifier.AppendCondition("IsDelete", DynamicQualifier.ComparisonType.Equal, false);
			PatientProblemDiagnosisHistoryFactory patientProblemDiagnosisHistoryFactory = new PatientProblemDiagnosisHistoryFactory(objectContext);

			IEntityObjectList<PatientProblemDiagnosisHistory> patientProblemDiagnosisHistoryList = patientProblemDiagnosisHistoryFactory.Find(dynamicQualifier.Qualifer);

			//get the unique SurveyResponseUids of these
			Guid SurveyResponseUid = Guid.Empty;
			List<SurveyResponseDiseaseHistory> importedDiseaseAnswers = new List<SurveyResponseDiseaseHistory>();
			foreach (ViewQuestionnaireDetail vqd in viewQuestionnaireDetailProblemHistoryResponses)
			{
				// Consecutive rows share a response, so the disease answers are fetched only when
				// the response uid changes.
				if (SurveyResponseUid != vqd.SurveyResponseUid)
				{
					SurveyResponseUid = vqd.SurveyResponseUid;

					dynamicQualifier = new DynamicQualifier();
					dynamicQualifier.AppendCondition("SurveyResponseUid", SurveyResponseUid);
					SurveyResponseDiseaseHistoryFactory surveyResponseDiseaseHistoryFactory = new SurveyResponseDiseaseHistoryFactory(objectContext);

					IEntityObjectList<SurveyResponseDiseaseHistory> surveyResponseDiseaseHistoryList = surveyResponseDiseaseHistoryFactory.Find(dynamicQualifier.Qualifer);
					//lets get the new problems
					//updates don't need to be made to problems

					List<SurveyResponseDiseaseHistory> newPatientDetailAnswers = GetPatientDiseaseAnswersToImport(patientProblemDiagnosisHistoryList, surveyResponseDiseaseHistoryList);

					//import the new problems from the survey
					foreach (SurveyResponseDiseaseHistory srdh in newPatientDetailAnswers)
					{
						if (importedDiseaseAnswers.Exists(a => a.DiseaseUid == srdh.DiseaseUid))
						{
							continue;
						}
						importedDiseaseAnswers.Add(srdh);
						// Each new problem is marked as patient input and set active, then its
						// notes and onset timeframe are copied from the survey answer.
						PatientProblemDiagnosisUtility problemutility = new PatientProblemDiagnosisUtility(patientUid, visitNoteBase.VisitUid, vDate, objectContext);
						var newPatientCondition = problemutility.AddProblemDiagnosis(srdh.DiseaseUid);
						problemutility.UpdateIsPatientInput(newPatientCondition, true);
						problemutility.UpdateProblemStatus(newPatientCondition, SystemGuid.ProblemStatus_Active);
						problemutility.UpdateNotes(newPatientCondition, srdh.Notes);

						// add the timeframe, if any, to the newly created problem hx line item
						TimespanControlProperties tscp = GetTimespanControlProperties(srdh.OnsetTimeFrameUid, srdh.OnSetTimeFrameFuzzyDate, srdh.OnSetTimeFrameValue, objectContext, visitNoteBase.Patient.Person.Birthdate);
						problemutility.UpdateOnsetTimeFrame(newPatientCondition, tscp);
					}
				}
			}
		}

		private static List<SurveyResponseDiseaseHistory> GetPatientDiseaseAnswersToImport(IEntityObjectList<PatientProblemDiagnosisHistory> patientProblemDiagnosisHistoryList, IEntityObjectList<SurveyResponseDiseaseHistory> surveyResponseDiseaseHistoryList)
		{
			List<SurveyResponseDiseaseHistory> PatientDetailDataToAddList = new List<SurveyResponseDiseaseHistory>();

			foreach (SurveyResponseDiseaseHistory srdh in surveyResponseDiseaseHistoryList)
			{
				bool create = true;
				//does the problem exist already
				foreach (PatientProblemDiagnosisHistory pdh in patientProblemDiagnosisHistoryList)
				{
					// One matching disease is enough to skip the answer, so the loop stops at the
					// first match.
					if (pdh.DiseaseUid == srdh.DiseaseUid)
					{
						create = false;
						break;
					}
				}
				//if we are to create the problem add it here
				if (create)
				{
					PatientDetailDataToAddList.Add(srdh);
				}
			}

			return PatientDetailDataToAddList;
		}

        #endregion
	}
}
