/*
 * Builds a printable HTML summary of one patient's completed questionnaire: three centred headings
 * (patient name, questionnaire name, completion date), then one table that walks the
 * questionnaire's sections in display order. A section with linked questions becomes question and
 * answer rows. A section with no linked questions is looked up in the questionnaire detail view
 * and handed to one of three builders, for problem, family or immunization history, chosen by its
 * history group. The immunization builder shares one list across the whole call. If a web-survey
 * attachment exists, its XML is parsed and a second table rebuilds each recorded question as
 * read-only form controls, and the joined string is returned.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Report;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class SurveyImport
    {
        /// <summary>
        ///classic  Version of building the html string from answers
        /// </summary>
        /// <param name="rsp"></param>
        /// <param name="objectContext"></param>
        /// <returns></returns>
        public static string SurveyHtml(RelSurveyPatient rsp, ObjectContext objectContext)
        {
            // The writer is used only for HTMLEncode; every patient-entered or stored text value
            // passes through it before being appended.
            var html = new HtmlWriter();
            var personFactory = new PersonFactory(objectContext);
            var surveyResponseFactory = new SurveyResponseFactory(objectContext);
            var relSurveySurveySectionFactory = new RelSurveySurveySectionFactory(objectContext);
            var relSurveySsectSurveyQuestionFactory = new RelSurveySectionSurveyQuestionFactory(objectContext);
            // Created once per call and passed to every immunization section, so a vaccine already
            // listed by an earlier section of the same questionnaire is not listed again by a
            // later one.
            var listImmunization = ObjectContext.EntityMapFactory.CreateEntityList<SurveyResponseImmunizationHistory>();


            var html2print = new StringBuilder("");
            html2print.Append("<h3 style=\"text-align:center\">" + html.HTMLEncode(rsp.Patient.Person.Name) + "</h3>");
            html2print.Append("<h3 style=\"text-align:center\">" + html.HTMLEncode(rsp.Survey.Name) + "</h3>");
            // The "d" format is the short date pattern of the current culture, so the heading's
            // date layout depends on the machine's culture settings.
            html2print.Append("<h3 style=\"text-align:center\">" + rsp.CompletionDate.ToString("d") + "</h3>");
            html2print.Append("<table border=\"3\" width=\"100%\">");
            // All responses of this patient questionnaire are loaded here once; each question
            // below narrows this list instead of going back to the response factory.
            var responses = surveyResponseFactory.Find("RelSurveyPatientUid = {0}", rsp.RelSurveyPatientUid);
            var sections = relSurveySurveySectionFactory.Find("SurveyUid = {0}", rsp.SurveyUid);
            // Sorting by DisplayOrder makes sections print in the order the questionnaire presents
            // them; questions are sorted the same way below.
            sections.Sort("DisplayOrder");
            foreach (var section in sections)
            {
                // Makes the section heading and the Question/Answer header print only once, and
                // only when at least one question in the section has an active response; a section
                // whose questions are all unanswered prints nothing at all.
                bool firstPass = true;
                var questions = relSurveySsectSurveyQuestionFactory.Find("SurveySectionUid = {0}", section.SurveySectionUid);
                questions.Sort("DisplayOrder");
                // A section with linked questions is rendered as plain question and answer rows; a
                // section with none is treated as a history section and handled by the lookup
                // further down.
                if (questions.Count > 0)
                {
                    foreach (var question in questions)
                    {
                        // Inactive responses are left out, so an answer the patient later withdrew
                        // does not appear in the printout.
                        var survResponses = responses.Find(
                            "(RelSurveyPatientUid = {0})and (SurveyQuestionUid = {1})and (Inactive = false)",
                            rsp.RelSurveyPatientUid, question.SurveyQuestionUid);
                        if (survResponses.Count > 0)
                        {
                            if (firstPass)
                            {
                                firstPass = false;
                                html2print.Append("<tr><th colspan=\"2\" align=\"center\" style=\"color:blue\">Section: " + html.HTMLEncode(section.SurveySection.Name) + "</td></tr>");
                                html2print.Append("<tr><th width=\"40%\">Question</th><th>Answer</th></tr>");
                            }
                            html2print.Append("<tr valign=\"top\">");
                            html2print.Append("<td>" + html.HTMLEncode(question.SurveyQuestion.Label) + "</td>");
                            html2print.Append("<td>");
                            foreach (var response in survResponses)
                            {
                                // When a response belongs to a question in the immunization
                                // history group, a notice replaces the answer and break skips the
                                // remaining responses of that question only; later questions still
                                // render.
                                if (response.Question != null && response.Question.HistoryGroupUid == SystemGuid.HistoryGroupImmunizationHistory)
                                {
                                    html2print.Append("<br />");
                                    html2print.Append("<h3 style=\"text-align:center\">Questionnaire contains an Immunization History Section that is no longer supported.</h3>");
                                    html2print.Append("<h3 style=\"text-align:center\">Please use the updated Immunization Questionnaire Section.</h3>");
                                    html2print.Append("<br />");
                                    break;
                                }
                                else
                                {
                                    // surveyAnswerText turns one response into its display text;
                                    // each response is written on its own line inside the single
                                    // Answer cell.
                                    html2print.Append(html.HTMLEncode(surveyAnswerText(response)));
                                    if (response.Explanation != null)
                                    {
                                        // Checkbox explanations sit inline after the answer, other
                                        // control types put them on a new line in parentheses; for
                                        // answer "Yes" with explanation "daily" this gives "Yes:
                                        // daily" or "Yes<br />(Explanation: daily)".
                                        if (question.SurveyQuestion.SurveyControlType.Name == "CHECKBOX")
                                        {
                                            html2print.Append(": " + html.HTMLEncode(response.Explanation));
                                        }
                                        else
                                        {
                                            html2print.Append("<br />(Explanation: " + html.HTMLEncode(response.Explanation) + ")");
                                        }
                                    }
                                    html2print.Append("<br />");
                                }
                            }
                            html2print.Append("</td>");
                            html2print.Append("</tr>");
                        }
                    }
                    // Skips the history-section lookup below, which only applies to sections
                    // without linked questions.
                    continue;
                }

                // The patient's person record is handed to each history builder; of the three,
                // only the immunization builder reads it (for the birthdate).
                Person currentPerson = personFactory.FindObject(rsp.PatientUid);
                // Narrows the questionnaire detail view to this patient, this questionnaire
                // instance and this section, and to rows flagged as containing a patient history
                // question.
                var sectionSituationQualifier = new DynamicQualifier();
                sectionSituationQualifier.AppendCondition("PatientUid", rsp.PatientUid);
                sectionSituationQualifier.AppendCondition("RelSurveyPatientUid", rsp.RelSurveyPatientUid);
                sectionSituationQualifier.AppendCondition("SectionContainsPatientHxQuestion", true);
                sectionSituationQualifier.AppendCondition("RelSurveySurveySectionUid", section.RelSurveySurveySectionUid);

                var qDetailFactory = new ViewQuestionnaireDetailFactory(objectContext);
                var qDetailList = qDetailFactory.Find(sectionSituationQualifier.Qualifer);

                // Only the first matching detail row is used; a null or empty result leaves
                // qDetail null and the section prints nothing.
                var qDetail = qDetailList?.Count > 0 ? qDetailList[0] : null;

                // The section's history group picks the builder; a group that matches none of the
                // three branches adds nothing to the table.
                if (qDetail != null) {
                    if (qDetail.SectionHistoryGroupUid == SystemGuid.HistoryGroupProblemDiagnosis)
                    {
                        html2print.Append(BuildPatientProblemAnswerHtml(currentPerson, rsp, section, qDetail, objectContext));
                    }
                    else if (qDetail.SectionHistoryGroupUid == SystemGuid.HistoryGroupNewFamilyHistory)
                    {
                        html2print.Append(BuildFamilyProblemAnswerHtml(currentPerson, rsp, section, qDetail, objectContext));
                    }
                    else if (qDetail.SectionHistoryGroupUid == SystemGuid.HistoryGroupImmunizationHistory)
                    {
                        // The shared listImmunization goes in so this section can tell which
                        // vaccines earlier sections already listed.
                        html2print.Append(BuildPatientImmunizationAnswerHtml(currentPerson, rsp, section, qDetail, objectContext, listImmunization));
                    }
                }
            }
            // The main table is closed here so the detailed response history can follow as a
            // separate table.
            html2print.Append("</table>");

            var attachmentFactory = new SurveyAttachmentFactory(objectContext);
            // Only one attachment is read, the first flagged as a web survey; when there is none,
            // the detailed history part is skipped and the output ends after the main table.
            var attachments = attachmentFactory.FindFirst("RelSurveyPatientUid = {0} and WebSurvey = true", rsp.RelSurveyPatientUid);
            if (attachments != null)
            {
                html2print.Append("<br />");
                html2print.Append("<br />");
                html2print.Append("<h3 style=\"text-align:center\">Detailed Patient Response History</h3>");
                html2print.Append("<table border=\"3\" width=\"100%\">");
                XmlDocument attachmentXml = new XmlDocument();
                // With no resolver, LoadXml does not fetch external resources such as DTDs or
                // external entities named in the attachment.
                attachmentXml.XmlResolver = null;
                // The stored bytes are decoded as ASCII, so any byte above 127 becomes '?' in the
                // parsed text.
                attachmentXml.LoadXml(Encoding.ASCII.GetString(attachments.FileContents));
                XmlElement attachmentXmlRoot = attachmentXml.DocumentElement;
                // Numbers each question element so it can be appended to the radio group name
                // below; two elements with the same SurveyQuestionUid still get separate radio
                // groups.
                int questionCount = 0;
                // Expected layout: root, then question elements carrying section, datetime,
                // question, SurveyQuestionUid and optional ChangeByUid attributes, then choice
                // elements, then item elements whose element name is the control type.
                foreach (XmlElement question in attachmentXmlRoot.ChildNodes)
                {
                    questionCount++;
                    bool hasTimeFrame = false;
                    // The "changed by" name defaults to the patient and is replaced only when
                    // ChangeByUid names a different person who can be found; an unknown uid keeps
                    // the patient's name.
                    string changeName = rsp.Patient.Person.Name;
                    if (question.Attributes["ChangeByUid"] != null)
                    {
                        // A ChangeByUid value that is not a GUID string makes the Guid constructor
                        // throw, which ends the whole render.
                        Guid changeByPatientUid = new Guid(question.Attributes["ChangeByUid"].Value);
                        if (changeByPatientUid != rsp.PatientUid)
                        {
                            Person changepatient = personFactory.FindObject(changeByPatientUid);
                            if (changepatient != null)
                            {
                                changeName = changepatient.Name;
                            }
                        }
                    }
                    html2print.Append("<tr>");
                    html2print.Append("<td>");
                    html2print.Append("Questionnaire: " + html.HTMLEncode(rsp.Survey.Name) + "<br />");
                    html2print.Append("Section: " + html.HTMLEncode(question.Attributes["section"].Value) + "<br />");
                    html2print.Append("Date: " + html.HTMLEncode(question.Attributes["datetime"].Value) + "  (" + html.HTMLEncode(changeName) + ")<br /><br />");
                    html2print.Append(html.HTMLEncode(question.Attributes["question"].Value) + "<br /><br />");
                    // The first pass over the items only collects time-frame data; if several
                    // TIMEFRAME items are checked, the last one read wins.
                    string timeFrameChoice = "";
                    string timeFrameFormat2 = "";
                    string timeFrameText = "";
                    foreach (XmlElement choice in question.ChildNodes)
                    {
                        foreach (XmlElement item in choice.ChildNodes)
                        {
                            string type = item.Name;
                            if (type == "TIMEFRAME")
                            {
                                hasTimeFrame = true;
                                if (item.HasAttribute("checked"))
                                {
                                    string answer = html.HTMLEncode(item.Attributes["label"].Value);
                                    // A label starting with "_" is a format where the entered
                                    // value comes before the label, so the label goes after the
                                    // input box; for "_ years ago" the line reads "[input] _ years
                                    // ago", while for "Age" it reads "Age [input]".
                                    if (answer.Substring(0, 1) == "_")
                                    {
                                        timeFrameChoice = "";
                                        timeFrameFormat2 = "&nbsp;" + answer;
                                    }
                                    else
                                    {
                                        timeFrameChoice = answer + "&nbsp;";
                                        timeFrameFormat2 = "";
                                    }
                                    if (item.HasAttribute("text"))
                                    {
                                        timeFrameText = html.HTMLEncode(item.Attributes["text"].Value);
                                    }
                                }
                            }
                        }
                    }
                    // The time-frame line appears whenever the question has any TIMEFRAME item,
                    // even an unchecked one, in which case the input box is empty.
                    if (hasTimeFrame)
                    {
                        html2print.Append("Time Frame: &nbsp; " + timeFrameChoice + " <input type=\"text\" columns=\"50\" value=\"" + timeFrameText + "\" /> " + timeFrameFormat2 + "<br/><br/>");
                        html2print.Append("Select the format for Time Frame input<br/ ><br />");
                    }
                    // explanation belongs to the question, not the choice: once a radio item sets
                    // it, the Explanation box is appended after that choice and again after each
                    // later choice of the same question.
                    string explanation = null;
                    foreach (XmlElement choice in question.ChildNodes)
                    {
                        foreach (XmlElement item in choice.ChildNodes)
                        {
                            switch (item.Name)
                            {
                                case "RADIOBUTTON":
                                    // The group name is SurveyQuestionUid followed by
                                    // questionCount, so the radios of one question element share
                                    // one group; for the third element it is the uid followed by
                                    // "3".
                                    html2print.Append("<input type=\"radio\" name=\"" + html.HTMLEncode(question.Attributes["SurveyQuestionUid"].Value + questionCount.ToString()) + "\" ");
                                    if (item.HasAttribute("checked"))
                                    {
                                        html2print.Append("checked ");
                                    }
                                    html2print.Append("/>");
                                    html2print.Append(html.HTMLEncode(item.Attributes["label"].Value));
                                    html2print.Append("<br />");
                                    if (item.Attributes["explanation"] != null)
                                    {
                                        explanation = item.Attributes["explanation"].Value;
                                    }
                                    break;
                                // Time frames were already written by the first pass, so they are
                                // skipped here.
                                case "TIMEFRAME":
                                    break;
                                // A checkbox shows its explanation in an inline text box straight
                                // away, unlike radio items, which hand theirs to the Explanation
                                // box after the choice.
                                case "CHECKBOX":
                                    html2print.Append("<input type=\"checkbox\" ");
                                    if (item.HasAttribute("checked"))
                                    {
                                        html2print.Append("checked ");
                                    }
                                    html2print.Append("/>");
                                    html2print.Append(html.HTMLEncode(item.Attributes["label"].Value));
                                    if (item.Attributes["explanation"] != null)
                                    {
                                        html2print.Append("&nbsp; &nbsp;<input type=\"text\" size=\"50\" value=\"" + html.HTMLEncode(item.Attributes["explanation"].Value) + "\"/>");
                                    }
                                    html2print.Append("<br />");
                                    break;
                                // TEXT, NUMERIC and DATE all read the item's "text" attribute and
                                // differ only in the size of the box; item names not in this
                                // switch produce no output.
                                case "TEXT":
                                    html2print.Append("<textarea cols=\"50\" rows=\"5\">" + html.HTMLEncode(item.Attributes["text"].Value) + "</textarea><br />");
                                    break;
                                case "NUMERIC":
                                    html2print.Append("<input type=\"text\" size=\"12\" maxlength=\"12\" value=\"" + html.HTMLEncode(item.Attributes["text"].Value) + "\" /><br />");
                                    break;
                                case "DATE":
                                    html2print.Append("<input type=\"text\" size=\"10\" maxlength=\"10\" value=\"" + html.HTMLEncode(item.Attributes["text"].Value) + "\" /><br />");
                                    break;
                            }
                        }
                        if (explanation != null)
                        {
                            html2print.Append("Explanation:<br/><textarea cols=\"50\" rows=\"5\">" + html.HTMLEncode(explanation) + "</textarea><br />");
                        }
                    }
                    html2print.Append("<td>");
                    html2print.Append("</tr>");
                }
                html2print.Append("</table>");
            }
            // The result is an HTML fragment of headings and tables, not a full document, so the
            // caller has to place it in a page.
            return html2print.ToString();
        }

        /// <summary>
        /// Builds the rows for a problem-diagnosis history section: the response's own disease
        /// answers are compared with the patient's current problem history, and only the answers
        /// GetPatientDiseaseAnswersToImport returns are listed with their onset, or a notice is
        /// shown when it returns none. The person argument is not read here.
        /// </summary>
        public static string BuildPatientProblemAnswerHtml(Person person, RelSurveyPatient rsp, RelSurveySurveySection rss, ViewQuestionnaireDetail vqd, ObjectContext objectContext)
        {
            StringBuilder html2print = new StringBuilder();
            HtmlWriter html = new HtmlWriter();

            //Get Disease answers for particular section
            var qualifier = new DynamicQualifier();

            qualifier.AppendCondition("SurveyResponseUid", vqd.SurveyResponseUid);
            // An empty family-history uid selects the patient's own disease answers and leaves out
            // those tied to a family member, which BuildFamilyProblemAnswerHtml fetches per
            // relative.
            qualifier.AppendCondition("SurveyResponseFamilyHistoryUid", Guid.Empty);

            var surverResponseDiseaseHxFactory = new SurveyResponseDiseaseHistoryFactory(objectContext);
            var surveyResponseDiseaseHistories = surverResponseDiseaseHxFactory.Find(qualifier.Qualifer);

            //Get Pt Problem History
            qualifier = new DynamicQualifier();
            qualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, rsp.PatientUid);
            // A null InactiveDate and IsDelete false keep only entries that are still active on
            // the patient's chart.
            qualifier.AppendCondition("InactiveDate", DynamicQualifier.ComparisonType.Equal, null);
            qualifier.AppendCondition("IsDelete", DynamicQualifier.ComparisonType.Equal, false);


            var patientProblemDxFactory = new PatientProblemDiagnosisHistoryFactory(objectContext);

            var patientProblemDxs = patientProblemDxFactory.Find(qualifier.Qualifer);

            var patientProblems = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosisHistory>();


            foreach (PatientProblemDiagnosisHistory ppDx in patientProblemDxs)
            {
                // Only rows left in the Unchanged state, as loaded, count as existing history;
                // rows that are added, modified or deleted in this context are not part of the
                // comparison.
                if (ppDx.Row.RowState == DataRowState.Unchanged)
                {
                    patientProblems.Add(ppDx);
                }
            }

            // What comes back decides the table: any answers are listed, an empty result prints
            // the already-imported notice.
            var surveyResponseDiseaseHistory = GetPatientDiseaseAnswersToImport(patientProblems, surveyResponseDiseaseHistories);

            html2print.Append("<tr><th colspan=\"2\" align=\"center\" style=\"color:blue\">Section: " + html.HTMLEncode(rss.SurveySection.Name) + "</th></tr>");
            html2print.Append("<tr valign=\"top\">");
            html2print.Append("<td colspan=\"2\">" + html.HTMLEncode("Please enter an onset date for each disease that you have had.") + "</td>");
            html2print.Append("</tr>");
            if (surveyResponseDiseaseHistory.Any())
            {
                html2print.Append("<tr>");
                html2print.Append("<th width=\"50%\">Disease</th>");
                html2print.Append("<th width=\"50%\">Onset Date</th>");
                html2print.Append("</tr>");
                foreach (SurveyResponseDiseaseHistory answer in surveyResponseDiseaseHistory)
                {
                    string onSetDateString = string.Empty;
                    //If FuzzyDate
                    if (answer.OnsetTimeFrameAnswer.ToUpper() == "CALENDAR")
                    {
                        // "CALENDAR" is matched case-insensitively and shows the fuzzy date, for
                        // example "Mar 05, 2015", with the month name following the current
                        // culture.
                        onSetDateString = answer.OnSetTimeFrameFuzzyDate.ToString("MMM dd, yyyy");
                    }
                    else
                    {
                        onSetDateString = answer.OnsetTimeFrameAnswer;
                        // Every "_" in the time-frame text is replaced by the entered value, so "_
                        // years ago" with value "3" becomes "3 years ago".
                        onSetDateString = onSetDateString.Replace("_", answer.OnSetTimeFrameValue);
                    }
                    // Covers a time-frame answer that has no text, which the table shows as a
                    // placeholder instead of an empty cell.
                    if (string.IsNullOrEmpty(onSetDateString))
                    {
                        onSetDateString = "No Timeframe Entered";
                    }
                    html2print.Append("<tr><td>" + html.HTMLEncode(answer.DiseaseName) + "</td><td>" + html.HTMLEncode(onSetDateString) + "</td></tr>");
                }
            }
            else
            {
                html2print.Append("<br />");
                html2print.Append("<h3 style =\"text-align:center\">All questionnaire items contained in this section have already been imported into Patient Problem Diagnosis History.</h3>");
                html2print.Append("<h3 style=\"text-align:center\">No updates have been made.</h3>");
                html2print.Append("<br />");
            }
            return html2print.ToString();
        }

        /// <summary>
        /// Builds the rows for a family history section: one row per family member of the response,
        /// showing the relationship flags, the name, and a nested table of that member's disease
        /// answers that are not yet recorded on the patient's family history (as chosen by
        /// GetFamilyHistoryDiseaseAnswersToImport). The person argument is not read here.
        /// </summary>
        public static string BuildFamilyProblemAnswerHtml(Person person, RelSurveyPatient rsp, RelSurveySurveySection rss, ViewQuestionnaireDetail vqd, ObjectContext objectContext)
        {
            StringBuilder html2print = new StringBuilder();
            HtmlWriter html = new HtmlWriter();

            var qualifier = new DynamicQualifier();
            // Every family member entered in this response is loaded; the table uses three
            // columns, so its headings span three columns instead of the two used elsewhere.
            qualifier.AppendCondition("SurveyResponseUid", vqd.SurveyResponseUid);

            var familyHxFactory = new SurveyResponseFamilyHistoryFactory(objectContext);
            var surveyResponseFamilyHistories = familyHxFactory.Find(qualifier.Qualifer);

            html2print.Append("<tr><th colspan=\"3\" align=\"center\" style=\"color:blue\">Section: " + html.HTMLEncode(rss.SurveySection.Name) + "</th></tr>");
            html2print.Append("<tr valign=\"top\">");
            html2print.Append("<td colspan=\"3\">" + html.HTMLEncode("Please enter family history.") + "</td>");
            html2print.Append("</tr>");
            // With no family members entered, a single notice row spans all three columns instead
            // of the member table.
            if (surveyResponseFamilyHistories.Count > 0)
            {
                html2print.Append("<tr>");
                html2print.Append("<th style=\"width:20%;\">Relationship</th>");
                html2print.Append("<th style=\"width:40%;\">Name</th>");
                html2print.Append("<th style=\"width:40%;\">Disease</th>");
                html2print.Append("</tr>");

                foreach (SurveyResponseFamilyHistory familyHistory in surveyResponseFamilyHistories)
                {
                    html2print.Append("<tr style=\"vertical-align:top\">");
                    html2print.Append("<td style=\"width:20%; vertical-align:top;\">");
                    html2print.Append("<table>");
                    html2print.Append("<tr><td>" + html.HTMLEncode(familyHistory.RelationshipName) + "</td></tr>");
                    // The maternal, paternal and unknown flags are printed with bool.ToString, so
                    // they read "True" or "False".
                    html2print.Append("<tr><td>Maternal&nbsp;:&nbsp;" + html.HTMLEncode(familyHistory.IsMaternal.ToString()) + "</td></tr>");
                    html2print.Append("<tr><td>Paternal&nbsp;:&nbsp;" + html.HTMLEncode(familyHistory.IsPaternal.ToString()) + "</td></tr>");
                    html2print.Append("<tr><td>Unknown&nbsp;:&nbsp;" + html.HTMLEncode(familyHistory.Unknown.ToString()) + "</td></tr>");
                    html2print.Append("</table>");
                    html2print.Append("</td>");
                    html2print.Append("<td style=\"width:40%; vertical-align:top;\">");
                    html2print.Append(html.HTMLEncode(familyHistory.FirstName + " " + familyHistory.LastName));
                    html2print.Append("</td>");
                    html2print.Append("<td style=\"width:40%; vertical-align:top;\">");
                    // A null or empty answer list for this member prints the "no problem history
                    // items" notice in the disease cell.
                    var diseaseAnswers = GetSurveyResponseDiseaseHistoryAnswers(vqd.SurveyResponseUid, familyHistory, objectContext);
                    if (diseaseAnswers != null && diseaseAnswers.Count > 0)
                    {

                        var qualifier2 = new DynamicQualifier();
                        // Existing chart diseases are looked up by this member's
                        // PatientFamilyHistoryUid, so each relative is compared only against their
                        // own recorded diseases.
                        qualifier2.AppendCondition("PatientFamilyHistoryUid", familyHistory.PatientFamilyHistoryUid);

                        var PatienthistoryDiseaseFactory = new PatientFamilyHistoryDiseaseFactory(objectContext);
                        var PatientFamilyHisotryDisease = PatienthistoryDiseaseFactory.Find(qualifier2.Qualifer);

                        var patienthistories = ObjectContext.EntityMapFactory.CreateEntityList<PatientFamilyHistoryDisease>();

                        foreach (PatientFamilyHistoryDisease familyDisease in PatientFamilyHisotryDisease)
                        {
                            // As in the patient problem builder, only Unchanged rows count as
                            // already recorded diseases.
                            if (familyDisease.Row.RowState == DataRowState.Unchanged)
                            {
                                patienthistories.Add(familyDisease);
                            }
                        }

                        var patientDiseaseAnswers = GetFamilyHistoryDiseaseAnswersToImport(patienthistories, diseaseAnswers);

                        if (patientDiseaseAnswers.Any())
                        {
                            html2print.Append("<table>");
                            html2print.Append("<thead>");
                            html2print.Append("<tr>");
                            html2print.Append("<th style=\"width:50%;\">Name</th>");
                            html2print.Append("<th style=\"width:50%;\">Onset Date</th>");
                            html2print.Append("</tr>");
                            html2print.Append("</thead>");
                            html2print.Append("<tbody>");
                            foreach (SurveyResponseDiseaseHistory diseaseAnswer in patientDiseaseAnswers)
                            {
                                string onSetDateString = string.Empty;
                                //If FuzzyDate
                                if (diseaseAnswer.OnsetTimeFrameAnswer.ToUpper() == "CALENDAR")
                                {
                                    onSetDateString = diseaseAnswer.OnSetTimeFrameFuzzyDate.ToString("MMM dd, yyyy");
                                }
                                else
                                {
                                    onSetDateString = diseaseAnswer.OnsetTimeFrameAnswer;
                                    onSetDateString = onSetDateString.Replace("_", diseaseAnswer.OnSetTimeFrameValue);
                                }
                                if (string.IsNullOrEmpty(onSetDateString))
                                {
                                    onSetDateString = "No Timeframe Entered";
                                }
                                html2print.Append("<tr><td style=\"width:50%;\">" + html.HTMLEncode(diseaseAnswer.DiseaseName) + "</td><td style=\"width:50%;\">" + html.HTMLEncode(onSetDateString) + "</td></tr>");
                            }
                            html2print.Append("</tbody>");
                            html2print.Append("</table>");
                        }
                        else
                        {
                            html2print.Append("<br />");
                            html2print.Append("<h3 style =\"text-align:center\">Problem history has already been imported into Patient Family History Disease.</h3>");
                            html2print.Append("<h3 style=\"text-align:center\">No updates have been made.</h3>");
                            html2print.Append("<br />");

                        }
                    }
                    else
                    {
                        html2print.Append("<br />");
                        html2print.Append("<h3 style =\"text-align:center\">No problem history items were selected.</h3>");
                        html2print.Append("<br />");
                    }
                    html2print.Append("</td>");
                    html2print.Append("</tr>");
                }
            }
            else
            {
                html2print.Append("<tr valign=\"top\">");
                html2print.Append("<td colspan=\"3\">");
                html2print.Append("<br />");
                html2print.Append("<h3 style =\"text-align:center\">No Family History items were selected.</h3>");
                html2print.Append("<br />");
                html2print.Append("</td>");
                html2print.Append("</tr>");
            }
            return html2print.ToString();
        }

        /// <summary>
        /// Builds the table rows for an immunization-history section. It lists the vaccines of
        /// this response that are not on the patient's chart yet (nor listed by an earlier
        /// section: listImmunization collects them over the whole survey), or a notice when there
        /// are none.
        /// </summary>
        public static string BuildPatientImmunizationAnswerHtml(Person person, RelSurveyPatient rsp, RelSurveySurveySection rss, ViewQuestionnaireDetail vqd, ObjectContext objectContext, IEntityObjectList<SurveyResponseImmunizationHistory> listImmunization)
        {
            StringBuilder html2print = new StringBuilder();
            HtmlWriter html = new HtmlWriter();

            var qualifier = new DynamicQualifier();
            qualifier.AppendCondition("SurveyResponseUid", vqd.SurveyResponseUid);
            var surveyResponseImmunizationHistories = new SurveyResponseImmunizationHistoryFactory(objectContext).Find(qualifier.Qualifer);

            qualifier = new DynamicQualifier();
            qualifier.AppendCondition("PatientUid", rsp.PatientUid);
            var immunizationHistories = new ImmunizationHistoryFactory(objectContext).Find(qualifier.Qualifer);

            // Entries the helper adds past this count are this section's new vaccines; with 2
            // already listed and 3 added, the rows printed are indexes 2, 3 and 4.
            int alreadyListed = listImmunization.Count;
            // The patient's full immunization history is loaded without a filter on active or
            // deleted state and handed to the helper along with this response's answers.
            GetImmunizationUpdate(surveyResponseImmunizationHistories, immunizationHistories, rsp.PatientUid, listImmunization);

            html2print.Append("<tr><th colspan=\"2\" align=\"center\" style=\"color:blue\">Section: " + html.HTMLEncode(rss.SurveySection.Name) + "</th></tr>");
            html2print.Append("<tr valign=\"top\">");
            html2print.Append("<td colspan=\"2\">" + html.HTMLEncode("Please enter the vaccines you have had.") + "</td>");
            html2print.Append("</tr>");
            // When the helper added nothing, every vaccine of this section is either on the chart
            // or already listed by an earlier section, and the notice is printed.
            if (listImmunization.Count > alreadyListed)
            {
                html2print.Append("<tr>");
                html2print.Append("<th width=\"50%\">Vaccine</th>");
                html2print.Append("<th width=\"50%\">Date Given</th>");
                html2print.Append("</tr>");
                for (int i = alreadyListed; i < listImmunization.Count; i++)
                {
                    SurveyResponseImmunizationHistory answer = listImmunization[i];
                    // The administration date text comes from the timespan control properties
                    // built from the time-frame uid, fuzzy date, value and the patient's
                    // birthdate, so person must not be null at this point.
                    cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory.TimespanControlProperties tscp = GetTimespanControlProperties(answer.AdminDateTimeFrameUid, answer.AdminTimeFrameFuzzyDate, answer.AdminDateTimeFrameValue, objectContext, person.Birthdate);
                    // An empty EditText is shown as a placeholder, matching the "No Timeframe
                    // Entered" text used by the disease builders.
                    string adminDateString = string.IsNullOrEmpty(tscp.EditText) ? "No Timeframe Entered" : tscp.EditText;
                    html2print.Append("<tr><td>" + html.HTMLEncode(answer.VaccineName) + "</td><td>" + html.HTMLEncode(adminDateString) + "</td></tr>");
                }
            }
            else
            {
                html2print.Append("<br />");
                html2print.Append("<h3 style =\"text-align:center\">All questionnaire items contained in this section have already been imported into Immunization History.</h3>");
                html2print.Append("<h3 style=\"text-align:center\">No updates have been made.</h3>");
                html2print.Append("<br />");
            }
            return html2print.ToString();
        }

    }
}
