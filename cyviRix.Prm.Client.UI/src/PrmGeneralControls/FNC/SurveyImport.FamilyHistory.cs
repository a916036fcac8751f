/*
 * Imports a patient's survey answers about relatives and their diseases into the patient's
 * family-history records. ImportSurveyFamilyProblemHistory walks the questionnaire rows of one
 * survey and loads each response's relative answers. For each answer it reuses or creates a
 * PatientFamilyHistory, fills it through UpdatePatientFamilyHistoryRecord and attaches disease
 * rows through AddPatientFamilyHistoryDisease. Both fillers turn stored birth, death and onset
 * answers into TimespanControlProperties through GetTimespanControlProperties. The birth date is
 * set first, because the death and onset conversions receive it. All lookups and new objects go
 * through the caller's ObjectContext, and no method here saves it.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using Neo;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Qualifiers;

using Prm.Client.UtilityLibrary;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class SurveyImport
    {
        /// <summary>
        /// Entry point for the family-history part of a survey import; visitNoteBase supplies the
        /// visit date, visit and patient for every record written, and its VisitDate must have a
        /// value.
        /// </summary>
        private static void ImportSurveyFamilyProblemHistory(Guid relSurveyPatientUid, Guid patientUid, VisitNoteBase visitNoteBase, DateTime vDate, ObjectContext objectContext)
        {
            // Selects the questionnaire rows of this patient's survey that lie in sections holding
            // history questions for the family-history group.
            DynamicQualifier dynamicQualifier = new DynamicQualifier();
            dynamicQualifier.AppendCondition("PatientUid", patientUid);
            dynamicQualifier.AppendCondition("RelSurveyPatientUid", relSurveyPatientUid);
            dynamicQualifier.AppendCondition("SectionContainsPatientHxQuestion", true);
            dynamicQualifier.AppendCondition("SectionHistoryGroupUid", SystemGuid.HistoryGroupNewFamilyHistory);
            ViewQuestionnaireDetailFactory viewQuestionnaireDetailFactory = new ViewQuestionnaireDetailFactory(objectContext);
            IEntityObjectList<ViewQuestionnaireDetail> viewQuestionnaireDetailList = viewQuestionnaireDetailFactory.Find(dynamicQualifier.Qualifer);
            // Starts empty so the first row always counts as a new response; only consecutive rows
            // with the same SurveyResponseUid are collapsed, so each response is processed once
            // per run of rows.
            Guid surveyResponseUidChecker = Guid.Empty;
            foreach (ViewQuestionnaireDetail item in viewQuestionnaireDetailList)
            {
                if (surveyResponseUidChecker != item.SurveyResponseUid)
                {
                    surveyResponseUidChecker = item.SurveyResponseUid;
                    dynamicQualifier = new DynamicQualifier();
                    dynamicQualifier.AppendCondition("SurveyResponseUid", surveyResponseUidChecker);
                    // Loads the relatives the patient entered for this response; each one becomes
                    // or updates one PatientFamilyHistory.
                    SurveyResponseFamilyHistoryFactory surveyResponseFamilyHistoryFactory = new SurveyResponseFamilyHistoryFactory(objectContext);
                    IEntityObjectList<SurveyResponseFamilyHistory> surveyResponseFamilyHistoryList = surveyResponseFamilyHistoryFactory.Find(dynamicQualifier.Qualifer);
                    foreach (SurveyResponseFamilyHistory srfhItem in surveyResponseFamilyHistoryList)
                    {
                        PatientFamilyHistoryFactory patientFamilyHistoryFactory = new PatientFamilyHistoryFactory(objectContext);
                        ListHxRelationshipFactory listHxRelationshipFactory = new ListHxRelationshipFactory(objectContext);
                        // The relationship's AllowMultipleUsage decides whether an existing record
                        // for the same relationship may be reused.
                        ListHxRelationship listHxRelationship = listHxRelationshipFactory.FindObject(srfhItem.HxRelationshipUid);
                        // A survey row already linked to a record goes straight to the update
                        // branch.
                        Guid patientFamilyHistoryUid = srfhItem.PatientFamilyHistoryUid;
                        // For a relationship that allows only one use, an unlinked answer looks
                        // for the patient's existing record with that relationship instead of
                        // creating a second one.
                        if (patientFamilyHistoryUid == Guid.Empty && !listHxRelationship.AllowMultipleUsage)
                        {
                            dynamicQualifier = new DynamicQualifier();
                            dynamicQualifier.AppendCondition("PatientUid", patientUid);
                            dynamicQualifier.AppendCondition("HxRelationshipUid", srfhItem.HxRelationshipUid);
                            // Deleted records are excluded, and the loop below also skips inactive
                            // ones; the first remaining record is taken and any others are
                            // ignored.
                            dynamicQualifier.AppendCondition("IsDelete", DynamicQualifier.ComparisonType.NotEqual, true);
                            IEntityObjectList<PatientFamilyHistory> pfhList = patientFamilyHistoryFactory.Find(dynamicQualifier.Qualifer);
                            foreach (PatientFamilyHistory pfh in pfhList)
                            {
                                if (pfh.InactiveDate == null)
                                {
                                    patientFamilyHistoryUid = pfh.PatientFamilyHistoryUid;
                                    break;
                                }
                            }
                        }
                        // Still empty when the row was unlinked and no reusable record was found,
                        // or when the relationship allows multiple use.
                        if (patientFamilyHistoryUid == Guid.Empty)
                        {
                            PatientFamilyHistory pfh = patientFamilyHistoryFactory.CreateObject();
                            pfh.PatientUid = visitNoteBase.PatientUid;
                            // Links the survey row to the new record, so that once saved, a later
                            // import of this row finds the record and updates it rather than
                            // creating another.
                            srfhItem.PatientFamilyHistoryUid = pfh.PatientFamilyHistoryUid;
                            // Must run before the diseases are added, since
                            // AddPatientFamilyHistoryDisease reads the BirthDate set here.
                            UpdatePatientFamilyHistoryRecord(srfhItem, visitNoteBase, pfh, objectContext);
                            IEntityObjectList<SurveyResponseDiseaseHistory> srdhList = GetSurveyResponseDiseaseHistoryAnswers(surveyResponseUidChecker, srfhItem, objectContext);
                            // A new record with no disease answers, whether the result is null or
                            // empty, is marked as having no known disease.
                            pfh.NoKnownDisease = srdhList == null || srdhList.Count <= 0;
                            if (!pfh.NoKnownDisease)
                            {
                                foreach (SurveyResponseDiseaseHistory srdhItem in srdhList)
                                {
                                    AddPatientFamilyHistoryDisease(srdhItem, visitNoteBase, pfh, objectContext);
                                }
                            }
                        }
                        else
                        {
                            PatientFamilyHistory pfh = patientFamilyHistoryFactory.FindObject(patientFamilyHistoryUid);
                            // An unknown stored id skips this relative silently.
                            if (pfh != null)
                            {
                                UpdatePatientFamilyHistoryRecord(srfhItem, visitNoteBase, pfh, objectContext);
                                IEntityObjectList<SurveyResponseDiseaseHistory> srdhList = GetSurveyResponseDiseaseHistoryAnswers(surveyResponseUidChecker, srfhItem, objectContext);
                                // With no disease answers the existing diseases and the
                                // NoKnownDisease flag are left as they were.
                                if (srdhList != null && srdhList.Count > 0)
                                {
                                    dynamicQualifier = new DynamicQualifier();
                                    dynamicQualifier.AppendCondition("PatientFamilyHistoryUid", pfh.PatientFamilyHistoryUid);
                                    PatientFamilyHistoryDiseaseFactory patientFamilyHistoryDiseaseFactory = new PatientFamilyHistoryDiseaseFactory(objectContext);
                                    IEntityObjectList<PatientFamilyHistoryDisease> pfhdList_Expression = patientFamilyHistoryDiseaseFactory.Find(dynamicQualifier.Qualifer);

                                    // Merges by disease only: existing disease rows are neither
                                    // changed nor removed, and answers for a disease already
                                    // recorded are dropped.
                                    List<SurveyResponseDiseaseHistory> srdhToImportList = GetFamilyHistoryDiseaseAnswersToImport(pfhdList_Expression, srdhList);
                                    if (srdhToImportList.Any())
                                    {
                                        // Cleared only when at least one new disease is actually
                                        // added.
                                        pfh.NoKnownDisease = false;
                                        foreach (SurveyResponseDiseaseHistory srdhItem in srdhToImportList)
                                        {
                                            AddPatientFamilyHistoryDisease(srdhItem, visitNoteBase, pfh, objectContext);
                                        }

                                    }

                                }

                            }

                        }

                    }

                }

            }

        }

        /// <summary>
        /// Returns the survey disease answers whose DiseaseUid is not yet on the record, in answer
        /// order. For example, existing diseases {A, B} and answers {B, C, C} give {C, C}, because
        /// duplicates among the answers themselves are kept.
        /// </summary>
        private static List<SurveyResponseDiseaseHistory> GetFamilyHistoryDiseaseAnswersToImport(IEntityObjectList<PatientFamilyHistoryDisease> patientFamilyHistoryDiseaseList, IEntityObjectList<SurveyResponseDiseaseHistory> surveyResponseDiseaseHistoryList)
        {
            List<SurveyResponseDiseaseHistory> list = new List<SurveyResponseDiseaseHistory>();
            foreach (SurveyResponseDiseaseHistory srdhItem in surveyResponseDiseaseHistoryList)
            {
                bool diseaseDoesNotExistInPatientFamilyHistoryDisease = true;
                foreach (PatientFamilyHistoryDisease pfhdItem in patientFamilyHistoryDiseaseList)
                {
                    if (pfhdItem.DiseaseUid == srdhItem.DiseaseUid)
                    {
                        diseaseDoesNotExistInPatientFamilyHistoryDisease = false;
                        break;
                    }
                }
                if (diseaseDoesNotExistInPatientFamilyHistoryDisease)
                {
                    list.Add(srdhItem);
                }
            }
            return list;
        }

        /// <summary>
        /// Loads the disease answers for one relative, limited both to the response and to that
        /// relative's survey row.
        /// </summary>
        private static IEntityObjectList<SurveyResponseDiseaseHistory> GetSurveyResponseDiseaseHistoryAnswers(Guid surveyResponseUid, SurveyResponseFamilyHistory srfhItem, ObjectContext objectContext)
        {
            DynamicQualifier dynamicQualifier = new DynamicQualifier();
            dynamicQualifier.AppendCondition("SurveyResponseUid", surveyResponseUid);
            dynamicQualifier.AppendCondition("SurveyResponseFamilyHistoryUid", srfhItem.SurveyResponseFamilyHistoryUid);
            SurveyResponseDiseaseHistoryFactory surveyResponseDiseaseHistoryFactory = new SurveyResponseDiseaseHistoryFactory(objectContext);
            IEntityObjectList<SurveyResponseDiseaseHistory> srdhList = surveyResponseDiseaseHistoryFactory.Find(dynamicQualifier.Qualifer);
            return srdhList;
        }

        /// <summary>
        /// Overwrites the record's fields with the survey row's values and stamps it as patient
        /// input for this visit. Existing values are replaced, not merged, including the notes and
        /// the name.
        /// </summary>
        private static void UpdatePatientFamilyHistoryRecord(SurveyResponseFamilyHistory srfhItem, VisitNoteBase visitNoteBase, PatientFamilyHistory patientFamilyHistory, ObjectContext objectContext)
        {
            patientFamilyHistory.IsPatientInput = true;
            patientFamilyHistory.HxRelationshipUid = srfhItem.HxRelationshipUid;
            // Reading .Value throws when the visit has no date, so this is a precondition of every
            // import path.
            patientFamilyHistory.RecordDateTime = visitNoteBase.VisitDate.Value;
            patientFamilyHistory.ActiveDate = visitNoteBase.VisitDate;
            patientFamilyHistory.VisitUid = visitNoteBase.VisitUid;
            patientFamilyHistory.IsMaternal = srfhItem.IsMaternal;
            patientFamilyHistory.IsPaternal = srfhItem.IsPaternal;
            patientFamilyHistory.Unknown = srfhItem.Unknown;
            // Trimming removes the joining space when either name part is empty, so a missing
            // first name leaves just the last name.
            patientFamilyHistory.Name = (srfhItem.FirstName + " " + srfhItem.LastName).Trim();
            patientFamilyHistory.Notes = srfhItem.Notes;
            // Birth is converted without a birth date, since none is known yet.
            TimespanControlProperties birthTspcp = GetTimespanControlProperties(srfhItem.BirthTimeFrameUid, srfhItem.BirthTimeFrameFuzzyDate, srfhItem.BirthTimeFrameValue, objectContext);
            patientFamilyHistory.BirthTimeFrame.Answer = birthTspcp.ResultText;
            patientFamilyHistory.BirthTimeFrame.Value = birthTspcp.Value;
            patientFamilyHistory.BirthTimeFrame.TimeFrameUid = birthTspcp.TimeFrameUid;

            // A computed date fills both the time-frame fuzzy date and BirthDate with the time
            // part dropped; otherwise both are cleared, so an older value never survives.
            if (birthTspcp.CalculatedDateTime != null)
            {
                patientFamilyHistory.BirthTimeFrame.FuzzyDate = birthTspcp.CalculatedDateTime.Value.Date;
                patientFamilyHistory.BirthDate = birthTspcp.CalculatedDateTime.Value.Date;
            }
            else
            {
                patientFamilyHistory.BirthTimeFrame.FuzzyDate = null;
                patientFamilyHistory.BirthDate = null;
            }
            // Gets the BirthDate just set above, so the order of these two blocks matters.
            TimespanControlProperties deathTspcp = GetTimespanControlProperties(srfhItem.DeathTimeFrameUid, srfhItem.DeathTimeFrameFuzzyDate, srfhItem.DeathTimeFrameValue, objectContext, patientFamilyHistory.BirthDate);
            patientFamilyHistory.DeathTimeFrame.Answer = deathTspcp.ResultText;
            patientFamilyHistory.DeathTimeFrame.Value = deathTspcp.Value;
            patientFamilyHistory.DeathTimeFrame.TimeFrameUid = deathTspcp.TimeFrameUid;

            if (deathTspcp.CalculatedDateTime != null)
            {
                patientFamilyHistory.DeathTimeFrame.FuzzyDate = deathTspcp.CalculatedDateTime.Value.Date;
                patientFamilyHistory.DeathDate = deathTspcp.CalculatedDateTime.Value.Date;
            }
            else
            {
                patientFamilyHistory.DeathTimeFrame.FuzzyDate = null;
                patientFamilyHistory.DeathDate = null;
            }
        }

        /// <summary>
        /// Creates one disease row under the given record from one survey disease answer. The
        /// record's BirthDate should already be set, because the onset time frame is converted
        /// relative to it.
        /// </summary>
        private static void AddPatientFamilyHistoryDisease(SurveyResponseDiseaseHistory srdhItem, VisitNoteBase visitNoteBase, PatientFamilyHistory patientFamilyHistory, ObjectContext objectContext)
        {
            PatientFamilyHistoryDiseaseFactory patientFamilyHistoryDiseaseFactory = new PatientFamilyHistoryDiseaseFactory(objectContext);
            PatientFamilyHistoryDisease pfhdItem = patientFamilyHistoryDiseaseFactory.CreateObject();
            pfhdItem.PatientFamilyHistoryUid = patientFamilyHistory.PatientFamilyHistoryUid;
            pfhdItem.IsPatientInput = true;
            pfhdItem.IsCauseOfDeath = srdhItem.IsCauseOfDeath;
            pfhdItem.Denies = srdhItem.Denies;
            pfhdItem.Notes = srdhItem.Notes;
            pfhdItem.DiseaseUid = srdhItem.DiseaseUid;
            pfhdItem.RecordDateTime = visitNoteBase.VisitDate.Value;
            pfhdItem.ActiveDate = visitNoteBase.VisitDate;
            // Onset is converted with the relative's birth date, which may be null when the birth
            // answer gave no date.
            TimespanControlProperties agetspcp = GetTimespanControlProperties(srdhItem.OnsetTimeFrameUid, srdhItem.OnSetTimeFrameFuzzyDate, srdhItem.OnSetTimeFrameValue, objectContext, patientFamilyHistory.BirthDate);
            pfhdItem.AgeAtOnsetTimeFrame.Answer = agetspcp.ResultText;
            pfhdItem.AgeAtOnsetTimeFrame.Value = agetspcp.Value;
            pfhdItem.AgeAtOnsetTimeFrame.TimeFrameUid = agetspcp.TimeFrameUid;
            // Same rule as for birth and death: a computed date sets both onset fields, otherwise
            // both are cleared.
            if (agetspcp.CalculatedDateTime != null)
            {
                pfhdItem.AgeAtOnsetTimeFrame.FuzzyDate = agetspcp.CalculatedDateTime.Value.Date;
                pfhdItem.AgeAtOnsetDate = agetspcp.CalculatedDateTime.Value.Date;
            }
            else
            {
                pfhdItem.AgeAtOnsetTimeFrame.FuzzyDate = null;
                pfhdItem.AgeAtOnsetDate = null;
            }
        }

        /// <summary>
        /// Builds the time-span settings for one stored answer from a ListTimeFrame row. The row's
        /// unit and flags are copied, then the value is chosen in this order: calendar date, birth
        /// date, the given text, the row's positive default, or null.
        /// </summary>
        private static TimespanControlProperties GetTimespanControlProperties(Guid timeFrameUid, DateTime fuzzyDate, string timeFrameValue, ObjectContext objectContext, NeoDate? birthDate = null)
        {
            ListTimeFrameFactory listTimeFrameFactory = new ListTimeFrameFactory(objectContext);
            ListTimeFrame lTimeFrame = null;
            if (timeFrameUid != Guid.Empty)
            {
                lTimeFrame = listTimeFrameFactory.FindObject(timeFrameUid);
            }
            // An empty or unknown id falls back to the default time frame, which must exist, since
            // its fields are read next.
            if (lTimeFrame == null)
            {
                lTimeFrame = listTimeFrameFactory.FindObject(SystemGuid.TimeFrame_Default);
            }
            TimespanControlProperties tspcp = new TimespanControlProperties();
            tspcp.DateTimeProperties.AddToDate = lTimeFrame.AddToDate;
            tspcp.DateTimeProperties.UserBirthDate = lTimeFrame.UseBirthDate;
            tspcp.DateTimeProperties.TimespanUnit = (TimespanUnits)lTimeFrame.TimespanUnitType;
            tspcp.TimeFrameUid = lTimeFrame.TimeFrameUid;
            tspcp.EditText = lTimeFrame.Name;
            // The event date is the current clock time, not the visit date.
            tspcp.DateTimeProperties.EventDate = DateTime.Now;
            tspcp.DateTimeProperties.BirthDate = birthDate.HasValue ? birthDate.GetValueOrDefault() : (DateTime?)null;
            // A calendar answer is stored as the default time frame whose text and value are the
            // fuzzy date. The "/" in the format is the current culture's date separator.
            if (tspcp.TimeFrameUid == SystemGuid.TimeFrame_Calendar)
            {
                tspcp.TimeFrameUid = SystemGuid.TimeFrame_Default;
                tspcp.EditText = fuzzyDate.ToString("M/dd/yyyy");
                tspcp.Value = fuzzyDate.ToString("M/dd/yyyy");
            }
            else if (tspcp.TimeFrameUid == SystemGuid.TimeFrame_Birth)
            {
                tspcp.Value = birthDate.ToString();
            }
            else if (!string.IsNullOrEmpty(timeFrameValue))
            {
                tspcp.Value = timeFrameValue;
            }
            else if (lTimeFrame.DefaultValue > 0)
            {
                tspcp.Value = lTimeFrame.DefaultValue.ToString();
            }
            else
            {
                tspcp.Value = null;
            }
            return tspcp;
        }

        /// <summary>
        /// Maps a single survey answer to a time frame and value, then delegates to the other
        /// overload without a birth date.
        /// </summary>
        private static TimespanControlProperties GetTimespanControlProperties(SurveyResponse surveyRes, ObjectContext objectContext)
        {
            Guid timeFrameUid = SystemGuid.TimeFrame_Default;
            // Kept as the value for the date, weeks, months and years answers; the other answers
            // replace it below.
            string tspcpValue = surveyRes.AnswerText;
            DateTime fuzzyDate = DateTime.Now;
            if (surveyRes.AnswerUid == SystemGuid.HistoryGroup_TimeFrame_Answer_Date)
            {
                // A date answer that fails to parse keeps the default time frame with the raw text
                // as its value; TryParse then leaves fuzzyDate at DateTime.MinValue, which the
                // default time frame never reads.
                if (DateTime.TryParse(tspcpValue, out fuzzyDate))
                {
                    timeFrameUid = SystemGuid.TimeFrame_Calendar;
                }
            }
            else if (surveyRes.AnswerUid == SystemGuid.HistoryGroup_TimeFrame_Answer_Weeks_Ago)
            {
                // Each of the weeks, months and years answers selects a fixed time-frame id, and
                // the answer text becomes the count.
                timeFrameUid = new Guid("C887168A-B5E3-4547-B8C7-190555956062");
            }
            else if (surveyRes.AnswerUid == SystemGuid.HistoryGroup_TimeFrame_Answer_Months_Ago)
            {
                timeFrameUid = new Guid("10051306-DC98-45A3-B9BB-9C1C1FD06FC2");
            }
            else if (surveyRes.AnswerUid == SystemGuid.HistoryGroup_TimeFrame_Answer_Years_Ago)
            {
                timeFrameUid = new Guid("D903B3D9-796E-45F2-BE6F-EC676863C0B5");
            }
            else
            {
                // Any other answer has no time frame of its own, so its name and text are joined
                // into the value under the default time frame.
                tspcpValue = surveyRes.AnswerName + " " + surveyRes.AnswerText;
            }
            return GetTimespanControlProperties(timeFrameUid, fuzzyDate, tspcpValue, objectContext);
        }

    }

}
