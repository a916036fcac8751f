/*
 * Builds a read-only HTML preview of a survey: a centered heading, then one bordered table in
 * which each section, in display order, becomes a block of rows. Ordinary sections list their
 * active questions. Each question is drawn as blank form controls chosen by its control type, with
 * green markers for flags and answer links, red markers where reading a linked section or question
 * throws, and a second column naming the KDB, ROS or medical-history item it maps to. Sections
 * tied to the immunization, family history or problem diagnosis history groups instead list
 * checkbox rows taken from sub find tables; the vaccine tables are read through
 * GetVaccinationListType. Every factory is built on one ObjectContext created at the start of
 * SurveyPreviewHtml, which unmarks a set of entity types as loaded and disposes that context
 * before returning the finished string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Neo;
using Neo.Framework;
using Neo.Core;
using System.Windows;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.Report;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class SurveyImport
    {
        /// <summary>
        /// The vaccine administration forms the immunization section asks about: its adult or its
        /// pediatric sub find table.
        /// </summary>
        private static IEntityObjectList<SubFindTableItem> GetVaccinationListType(bool adult, RelSurveySurveySection relSurveySurveySection, ObjectContext objectContext)
        {
            // The section keeps the adult and the pediatric vaccine administration forms it asks
            // about in two sub find tables.
            Guid subFindTableUid = adult ? relSurveySurveySection.SurveySection.AdultVaccineAdminSubFindTableUid : relSurveySurveySection.SurveySection.PediatricVaccineAdminSubFindTableUid;
            // Find is given a field name and a value and returns the items whose SubFindTableUid
            // equals the chosen table's uid. An empty result makes the caller skip that age group
            // entirely, header included.
            return new SubFindTableItemFactory(objectContext).Find(nameof(SubFindTableItem.SubFindTableUid), subFindTableUid);
        }

        /// <summary>
        /// Returns the whole preview as one string, built by appending to a single StringBuilder in
        /// document order. Sections are handled one at a time and each writes its own rows, so the
        /// order of the appends is the order of the rendered table. The object context created here
        /// is used by every factory in the method and is disposed just before returning.
        /// </summary>
        public static string SurveyPreviewHtml(ListSurvey survey)
        {
            // A fresh context just for this preview; it is disposed at the end, so entities loaded
            // here are not meant to be used after the method returns.
            ObjectContext objOC = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            HtmlWriter writer = new HtmlWriter();
            StringBuilder sb = new StringBuilder("");
            // Survey, section, question, answer, vaccine and item names are passed through
            // writer.HTMLEncode before being placed in markup. This keeps characters such as < or
            // & in a name from being read as tags.
            sb.Append("<h2 style=\"text-align:center\">Preview: " + writer.HTMLEncode(survey.Name) + "</h2>");
            // Holds the extra HTML for one answer at a time; it is set, appended if non-empty, and
            // reset to empty for each answer.
            string childci = string.Empty;

            //Find List of validation rule from the following stored procedures.
            ListSurveyFactory _listsurveyfactory = new ListSurveyFactory(objOC);
            IList _ilistvalidationRules = _listsurveyfactory.FindStoredProcedure("LoadSurveyPreview", new object[] { "@SurveyUid", survey.SurveyUid });

            //Grab all the lovely Surveys Sections
            RelSurveySurveySectionFactory relSurveysurveysectionfactory = new RelSurveySurveySectionFactory(objOC);
            RelSurveySectionSurveyQuestionFactory relSurveySectionsurveyquestionfactory = new RelSurveySectionSurveyQuestionFactory(objOC);
            RelSurveyAnswerGroupSurveyAnswerFactory relsurveyAnswerGroupSurveyAnswerfactory = new RelSurveyAnswerGroupSurveyAnswerFactory(objOC);
            // Only links whose SurveyUid matches this survey are returned; the {0} placeholder is
            // filled from the object array.
            IEntityObjectList<RelSurveySurveySection> _surveySections = relSurveysurveysectionfactory.Find("SurveyUid = {0}", new object[] { survey.SurveyUid });
            // Sorting by DisplayOrder ascending makes the sections appear in their configured
            // order, e.g. orders 3, 1, 2 render as 1, 2, 3.
            _surveySections.Sort(nameof(RelSurveySurveySection.DisplayOrder), SortDirection.Ascending);
            // Every section branch below writes rows into this one table, which is closed after
            // the loop.
            sb.Append("<table border=\"3\" width=\"100%\">");
            foreach (RelSurveySurveySection relSurveySurveySection in _surveySections)
            {
                // Only active sections without a patient history question get the question layout.
                // The later branches test HistoryGroupUid alone, so they are reached both by
                // sections that hold a patient history question and by inactive ones. A section
                // that fails this test and matches none of the three history groups adds nothing
                // to the table.
                if (relSurveySurveySection.SurveySection.Inactive == false && relSurveySurveySection.SurveySection.ContainsPatientHxQuestion == false)
                {
                    //Add the section at the top
                    sb.Append("<tr><th colspan=\"2\" align=\"center\" style=\"color:blue\">Section: " + writer.HTMLEncode(relSurveySurveySection.SurveySection.Name) + "</td></tr>");
                    // Left column holds the rendered controls; right column holds what the
                    // question maps to.
                    sb.Append("<tr><th>Questionnaire</th><th>KDB/ROS/Problem Question</th></tr>");
                    // Questions come through the section-question link table, keyed by the
                    // section's uid, so flags such as QuestionOptional and RequireAnswer are read
                    // from the link rather than the question itself.
                    IEntityObjectList<RelSurveySectionSurveyQuestion> _questions = relSurveySectionsurveyquestionfactory.Find("SurveySectionUid = {0}", new object[] { relSurveySurveySection.SurveySectionUid });
                    // Same ascending DisplayOrder rule as for sections, applied within one
                    // section.
                    _questions.Sort(nameof(RelSurveySectionSurveyQuestion.DisplayOrder), SortDirection.Ascending);

                    foreach (RelSurveySectionSurveyQuestion _question in _questions)
                    {
                        // An inactive question produces no row at all, not even an empty one.
                        if (_question.SurveyQuestion.Inactive == false)
                        {
                            // valign top keeps the mapping text level with the question label when
                            // the left cell grows tall with answers.
                            sb.Append("<tr valign=\"top\">");
                            sb.Append("<td>");

                            sb.Append("<b>" + writer.HTMLEncode(_question.SurveyQuestion.Label) + "</b>");
                            // The two flags are independent; a question can show both markers,
                            // one, or neither.
                            if (_question.QuestionOptional == true)
                            {
                                sb.Append("&nbsp; &nbsp;<font color=\"green\">[*Question Optional]</font>");
                            }
                            if (_question.RequireAnswer == true)
                            {
                                sb.Append("&nbsp; &nbsp;<font color=\"green\">[*Answer Required]</font>");
                            }
                            // Two breaks separate the label and markers from the controls written
                            // by the switch below.
                            sb.Append("<br/><br/>");

                            //Questionnaire

                            IEntityObjectList<RelSurveyAnswerGroupSurveyAnswer> _ctrlAnswers = relsurveyAnswerGroupSurveyAnswerfactory.Find("SurveyAnswerGroupUid = {0}", new object[] { _question.SurveyQuestion.SurveyAnswerGroupUid });
                            // Answers follow their DisplayOrder within the group.
                            _ctrlAnswers.Sort(nameof(RelSurveyAnswerGroupSurveyAnswer.DisplayOrder), SortDirection.Ascending);
                            // Set only by the RADIOBUTTON and TIMEFRAME cases, and read only
                            // inside the case that set it.
                            bool requireNarrative;
                            // The control type's Name picks the layout. Any name not matched here
                            // falls to default, which leaves the left cell with just the label and
                            // flag markers.
                            switch (_question.SurveyQuestion.SurveyControlType.Name)
                            {
                                //---RADIOBUTTON
                                case "RADIOBUTTON":
                                    requireNarrative = false;
                                    // Each active answer becomes one radio button with its markers
                                    // on the same line; inactive answers are skipped.
                                    foreach (RelSurveyAnswerGroupSurveyAnswer answer in _ctrlAnswers)
                                    {
                                        if (answer.SurveyAnswer.Inactive == false)
                                        {
                                            sb.Append("<input type=\"radio\"/><nobr>" + writer.HTMLEncode(answer.SurveyAnswer.Label));
                                            // For ROS answers the deny flag is shown three ways:
                                            // N/A when the RosDenyFlag column is DB null, N when
                                            // it is true, Y when it is false.
                                            if (answer.SurveyAnswer.TargetType == "ROS")
                                            {
                                                sb.Append("&nbsp; &nbsp;<font color=\"green\">[*ROS Answer: " + (answer.SurveyAnswer.IsDBNullValue("RosDenyFlag") ? "N/A" : (answer.SurveyAnswer.RosDenyFlag ? "N" : "Y")) + "]</font>");
                                            }
                                            //Handle preset data here
                                            childci = GetPreviewPredeterminedSurveyAnswerHtml(answer, writer);
                                            // Whatever the helper returns for this answer is
                                            // appended only when it is non-empty.
                                            if (!String.IsNullOrEmpty(childci))
                                            {
                                                sb.Append(childci);
                                            }
                                            // Reset so the value from one answer can never be
                                            // appended under the next.
                                            childci = String.Empty;
                                            // Any one answer requiring explanation turns on a
                                            // single explanation box for the whole question. For
                                            // example, two such answers still give only one
                                            // textarea, written after the loop.
                                            if (answer.RequireExplanation == true)
                                            {
                                                requireNarrative = true;
                                                sb.Append("&nbsp; &nbsp;<font color=\"green\">[*Requires Explanation]</font>");
                                            }
                                            // Guid.Empty means no section is required. Any
                                            // exception while reading the linked section's name is
                                            // caught and written as a red configuration error, so
                                            // the preview still completes.
                                            if (answer.RequireSurveySectionUid != Guid.Empty)
                                            {
                                                try
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"green\">[*Require Section: " + answer.RequireSurveySection.Name + "]</font>");
                                                }
                                                catch
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"red\">[*Require Section: Configuration Error - Required Section not included in Questionnaire]</font>");
                                                }
                                            }
                                            // Same pattern for the follow-up question: skipped
                                            // when the uid is empty, red error text if reading its
                                            // label throws.
                                            if (answer.NextSurveyQuestionUid != Guid.Empty)
                                            {
                                                try
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"green\">[*Next Question: " + answer.NextSurveyQuestion.Label + "]</font>");
                                                }
                                                catch
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"red\">[*Next Question: Configuration Error - Next Question not included in Questionnaire]</font>");
                                                }
                                            }
                                            // Each question linked to this answer through the
                                            // answer-group relation gets its own marker. Each
                                            // marker has its own try, so one bad link affects only
                                            // that marker.
                                            foreach (RelSurveyAnswerGroupSurveyQuestion question in answer.RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer)
                                            {
                                                try
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"green\">[*Require Question: " + question.SurveyQuestion.Name + "]</font>");
                                                }
                                                catch
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"red\">[*Require Question: Configuration Error - Require Question not included in Questionnaire]</font>");
                                                }
                                            }
                                            // Closes the nobr opened with the radio button,
                                            // keeping the button, label and markers on one line.
                                            sb.Append("</nobr><br />");
                                        }

                                    }
                                    // Written once per question, after all answers, and only if at
                                    // least one answer required explanation.
                                    if (requireNarrative)
                                    {
                                        sb.Append("Explanation:<br/>" + "<textarea cols=\"50\" rows=\"5\"></textarea>" + "<br />");
                                    }
                                    break;
                                //---TIMEFRAME
                                case "TIMEFRAME":
                                    // A time frame question is a free text amount followed by one
                                    // radio button per unit answer; the answer handling after that
                                    // is the same as RADIOBUTTON.
                                    requireNarrative = false;
                                    // The text box for the amount comes first, before any of the
                                    // unit choices.
                                    sb.Append("<b>Time Frame: &nbsp; _ " + "<input type=\"text\" columns=\"30\" />" + " _</b><br/><br/>");
                                    sb.Append("Select the format for Time Frame input<br/ ><br />");
                                    // The answers here are the selectable time frame formats, each
                                    // with the same ROS, preset, explanation, section and
                                    // next-question markers as a radio answer.
                                    foreach (RelSurveyAnswerGroupSurveyAnswer answer in _ctrlAnswers)
                                    {
                                        if (answer.SurveyAnswer.Inactive == false)
                                        {
                                            sb.Append("<input type=\"radio\"/><nobr>" + writer.HTMLEncode(answer.SurveyAnswer.Label));
                                            if (answer.SurveyAnswer.TargetType == "ROS")
                                            {
                                                sb.Append("&nbsp; &nbsp;<font color=\"green\">[*ROS Answer: " + (answer.SurveyAnswer.IsDBNullValue("RosDenyFlag") ? "N/A" : (answer.SurveyAnswer.RosDenyFlag ? "N" : "Y")) + "]</font>");
                                            }
                                            //Handle preset data here
                                            childci = GetPreviewPredeterminedSurveyAnswerHtml(answer, writer);
                                            if (!String.IsNullOrEmpty(childci))
                                            {
                                                sb.Append(childci);
                                            }
                                            childci = String.Empty;
                                            if (answer.RequireExplanation == true)
                                            {
                                                requireNarrative = true;
                                                sb.Append("&nbsp; &nbsp;<font color=\"green\">[*Requires Explanation]</font>");
                                            }
                                            if (answer.RequireSurveySectionUid != Guid.Empty)
                                            {
                                                try
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"green\">[*Require Section: " + answer.RequireSurveySection.Name + "]</font>");
                                                }
                                                catch
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"red\">[*Require Section: Configuration Error - Required Section not included in Questionnaire]</font>");
                                                }
                                            }
                                            if (answer.NextSurveyQuestionUid != Guid.Empty)
                                            {
                                                try
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"green\">[*Next Question: " + answer.NextSurveyQuestion.Label + "]</font>");
                                                }
                                                catch
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"red\">[*Next Question: Configuration Error - Next Question not included in Questionnaire]</font>");
                                                }
                                            }
                                            foreach (RelSurveyAnswerGroupSurveyQuestion question in answer.RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer)
                                            {
                                                try
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"green\">[*Require Question: " + question.SurveyQuestion.Name + "]</font>");
                                                }
                                                catch
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"red\">[*Require Question: Configuration Error - Require Question not included in Questionnaire]</font>");
                                                }
                                            }
                                            sb.Append("</nobr><br />");

                                        }

                                    }
                                    // As with radio buttons, one shared explanation box follows
                                    // the list when any answer asked for it.
                                    if (requireNarrative)
                                    {
                                        sb.Append("Explanation:<br/>" + "<textarea cols=\"50\" rows=\"5\"></textarea>" + "<br />");
                                    }
                                    break;
                                //---CHECKBOX
                                case "CHECKBOX":
                                    // Checkbox answers differ from radio answers: there is no ROS
                                    // marker and no next-question marker. An explanation appears
                                    // as a text box beside that answer rather than as one shared
                                    // box.
                                    foreach (RelSurveyAnswerGroupSurveyAnswer answer in _ctrlAnswers)
                                    {
                                        if (answer.SurveyAnswer.Inactive == false)
                                        {
                                            sb.Append("<input type=\"checkbox\"/>");
                                            sb.Append(writer.HTMLEncode(answer.SurveyAnswer.Label));

                                            //Handle preset data here
                                            childci = GetPreviewPredeterminedSurveyAnswerHtml(answer, writer);
                                            if (!String.IsNullOrEmpty(childci))
                                            {
                                                sb.Append(childci);
                                            }
                                            childci = String.Empty;
                                            if (answer.RequireExplanation == true)
                                            {
                                                // Inline box per answer, since several checkboxes
                                                // may be ticked and each may need its own
                                                // explanation.
                                                sb.Append("&nbsp; &nbsp;<input type=\"text\" size=\"50\"/>");
                                            }

                                            // Same required-section handling as the radio case,
                                            // with the red error text when reading the section
                                            // name throws.
                                            if (answer.RequireSurveySectionUid != Guid.Empty)
                                            {
                                                try
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"green\">[*Require Section: " + answer.RequireSurveySection.Name + "]</font>");
                                                }
                                                catch
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"red\">[*Require Section: Configuration Error - Required Section not included in Questionnaire]</font>");
                                                }

                                            }
                                            // Linked required questions are listed per answer,
                                            // each failure isolated in its own try.
                                            foreach (RelSurveyAnswerGroupSurveyQuestion question in answer.RelSurveyAnswerGroupSurveyQuestionRelSurveyAnswerGroupSurveyAnswer)
                                            {
                                                try
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"green\">[*Require Question: " + question.SurveyQuestion.Name + "]</font>");
                                                }
                                                catch
                                                {
                                                    sb.Append("&nbsp; &nbsp;<font color=\"red\">[*Require Question: Configuration Error - Require Question not included in Questionnaire]</font>");
                                                }
                                            }
                                            // Ends the line for this checkbox; no nobr is used
                                            // here, so long markers may wrap.
                                            sb.Append("<br />");
                                        }
                                    }
                                    break;
                                //---TEXT
                                case "TEXT":
                                    // Free text questions ignore the answer list and show only an
                                    // empty text area.
                                    sb.Append("<textarea cols=\"50\" rows=\"5\"></textarea><br />");
                                    break;
                                //---NUMERIC
                                case "NUMERIC":
                                    // Numeric input is a plain text box limited to 12 characters.
                                    sb.Append("<input type=\"text\" size=\"12\" maxlength=\"12\"/><br />");
                                    break;
                                //---DATE
                                case "DATE":
                                    // Date input is a plain text box limited to 10 characters.
                                    sb.Append("<input type=\"text\" size=\"10\" maxlength=\"10\" /><br />");
                                    break;
                                default:
                                    break;
                            }
                            // Closes the questionnaire cell before the mapping cell is written.
                            sb.Append("</td>");

                            // The mapping column takes the first link that is set: KDB question,
                            // then ROS symptom, then disease. For example, a question with both
                            // QuestionUid and DiseaseUid set shows only its KDB mapping.
                            if (_question.SurveyQuestion.QuestionUid != Guid.Empty)
                            {
                                // KDB mappings are shown as history group name, then question
                                // name.
                                sb.Append("<td>KDB: " + writer.HTMLEncode(_question.SurveyQuestion.Question.HistoryGroup.Name) + ": " + writer.HTMLEncode(_question.SurveyQuestion.Question.Name) + "</td>");
                            }
                            else if (_question.SurveyQuestion.RelRosSystemSymptomUid != Guid.Empty)
                            {
                                // ROS mappings show the system name, reached through the
                                // relation's RosSystem, then the symptom name.
                                sb.Append("<td>ROS: " + writer.HTMLEncode(_question.SurveyQuestion.RelRosSystemSymptom.RosSystem.RosSystem.Name) + " - " + writer.HTMLEncode(_question.SurveyQuestion.RelRosSystemSymptom.RosSymptom.Name) + "</td>");
                            }
                            else if (_question.SurveyQuestion.DiseaseUid != Guid.Empty)
                            {
                                // A disease link is shown as a medical history problem.
                                sb.Append("<td>Problem: Medical History: " + writer.HTMLEncode(_question.SurveyQuestion.Disease.Name) + "</td>");
                            }
                            else
                            {
                                // A non-breaking space keeps the empty cell present so each row
                                // still has two cells.
                                sb.Append("<td>&nbsp;</td>");
                            }
                            sb.Append("</tr>");
                        }
                    }
                }
                else if (relSurveySurveySection.SurveySection.HistoryGroupUid == SystemGuid.HistoryGroupImmunizationHistory)
                {
                    // Immunization sections get their own header and no question rows; the content
                    // comes from the section's vaccine administration tables.
                    sb.Append("<tr><th align=\"center\" style=\"color:blue\">Section: " + writer.HTMLEncode(relSurveySurveySection.SurveySection.Name) + "</td></tr>");
                    sb.Append("<tr><th><h3>Questionnaire: Immunization History:</h3></th></tr>");
                    // The adult and pediatric tables are read separately, and each is rendered
                    // only if it has items.
                    IEntityObjectList<SubFindTableItem> adult = GetVaccinationListType(true, relSurveySurveySection, objOC);
                    IEntityObjectList<SubFindTableItem> pediatric = GetVaccinationListType(false, relSurveySurveySection, objOC);
                    // These factories turn sub find table items into vaccine administration
                    // entries, and those entries into vaccine records.
                    VaccineAdminItemFactory vaccineAdminItemFactory = new VaccineAdminItemFactory(objOC);
                    ListVaccineFactory listVaccineFactory = new ListVaccineFactory(objOC);
                    // Collects the vaccines to show under the adult heading, in the order their
                    // admin entries were returned.
                    var listAdultVaccines = new List<ListVaccine>();
                    // With no adult items, nothing is written for adults, not even the heading.
                    if (adult.Count > 0)
                    {
                        // Starts as an empty list, so the loop below does no lookups if the Find
                        // assigns nothing.
                        IEntityObjectList<VaccineAdminItem> vaccineAdminItems = ObjectContext.EntityMapFactory.CreateEntityList<VaccineAdminItem>();
                        foreach (SubFindTableItem item in adult)
                        {
                            vaccineAdminItems = vaccineAdminItemFactory.Find(nameof(VaccineAdminItem.VaccineAdminUid), item.ItemUid);
                        }
                        // Each admin entry's VaccineUid is looked up in the vaccine list. Only the
                        // first match is kept, the ?. guards a null result, and entries with no
                        // match are skipped.
                        foreach (var _vacItem in vaccineAdminItems)
                        {
                            var list_Vaccines = listVaccineFactory.Find(nameof(ListVaccine.VaccineUid), _vacItem.VaccineUid);
                            ListVaccine vaccine = list_Vaccines?.FirstOrDefault();
                            if (vaccine != null)
                            {
                                listAdultVaccines.Add(vaccine);
                            }
                        }
                        // Adult vaccines are grouped under their own tbody with a heading cell,
                        // one checkbox row per vaccine.
                        sb.Append("<tbody>");
                        sb.Append("<th>Adult History: </th>");
                        foreach (var vaccine in listAdultVaccines)
                        {
                            sb.Append("<tr>");
                            sb.Append("<td>");

                            sb.Append("<input type=\"checkbox\"/>");
                            sb.Append(writer.HTMLEncode(vaccine.Name));
                            sb.Append("</td>");
                            sb.Append("</tr>");

                        }
                        sb.Append("</tbody>");
                    }
                    // Same steps as for adult vaccines, applied to the pediatric table.
                    var listPediatricVaccines = new List<ListVaccine>();
                    // With no pediatric items, the pediatric heading is not written either.
                    if (pediatric.Count > 0)
                    {
                        IEntityObjectList<VaccineAdminItem> vaccineAdminItems = ObjectContext.EntityMapFactory.CreateEntityList<VaccineAdminItem>();
                        // The pediatric heading is written before the lookups, unlike the adult
                        // heading, which follows them.
                        sb.Append("<th>Pediatric History: </th>");
                        sb.Append("<br>");
                        foreach (SubFindTableItem item in pediatric)
                        {
                            vaccineAdminItems = vaccineAdminItemFactory.Find(nameof(VaccineAdminItem.VaccineAdminUid), item.ItemUid);
                        }
                        // Pediatric admin entries resolve to vaccines the same way: first match
                        // kept, missing ones skipped.
                        foreach (var _vacItem in vaccineAdminItems)
                        {
                            var list_Vaccines = listVaccineFactory.Find(nameof(ListVaccine.VaccineUid), _vacItem.VaccineUid);
                            ListVaccine vaccine = list_Vaccines?.FirstOrDefault();
                            if (vaccine != null)
                            {
                                listPediatricVaccines.Add(vaccine);
                            }
                        }
                        // One checkbox row per resolved pediatric vaccine, in lookup order.
                        sb.Append("<tbody>");
                        foreach (var vaccine in listPediatricVaccines)
                        {
                            sb.Append("<tr>");
                            sb.Append("<td>");

                            sb.Append("<input type=\"checkbox\"/>");
                            sb.Append(writer.HTMLEncode(vaccine.Name));
                            sb.Append("</td>");
                            sb.Append("</tr>");

                        }
                        sb.Append("</tbody>");

                    }

                }
                else if (relSurveySurveySection.SurveySection.HistoryGroupUid == SystemGuid.HistoryGroupNewFamilyHistory)
                {
                    // Family history sections show two checkbox lists, problems then
                    // relationships, each drawn from its own sub find table on the section.
                    SubFindTableItemFactory subFindTableItemFactory = new SubFindTableItemFactory(objOC);

                    // The empty list is replaced right away by the Find result below.
                    var sub_FamilyProblemItems = ObjectContext.EntityMapFactory.CreateEntityList<SubFindTableItem>();
                    // Items come from the table named by FamilyHxProblemSubFindTableUid.
                    sub_FamilyProblemItems = subFindTableItemFactory.Find(nameof(SubFindTableItem.SubFindTableUid), relSurveySurveySection.SurveySection.FamilyHxProblemSubFindTableUid);
                    // Same blue section header as the other history branches.
                    sb.Append("<tr><th align=\"center\" style=\"color:blue\">Section: " + writer.HTMLEncode(relSurveySurveySection.SurveySection.Name) + "</td></tr>");
                    sb.Append("<tr><th style =\"text-align:Center\" > Family Problem List </th></tr>");

                    // Each problem item becomes one checkbox row; an empty table gives just the
                    // header rows.
                    foreach (var item in sub_FamilyProblemItems)
                    {
                        sb.Append("<tr>");
                        sb.Append("<td>");
                        sb.Append("<input type=\"checkbox\"/>");
                        sb.Append(writer.HTMLEncode(item.Name));
                        sb.Append("</td>");
                        sb.Append("</tr>");
                    }

                    // The factory and list variables are reused for the second table; the problem
                    // items are already written, so nothing is lost.
                    subFindTableItemFactory = new SubFindTableItemFactory(objOC);
                    sub_FamilyProblemItems = ObjectContext.EntityMapFactory.CreateEntityList<SubFindTableItem>();
                    // The second list comes from FamilyHxRelationshipSubFindTableUid.
                    sub_FamilyProblemItems = subFindTableItemFactory.Find(nameof(SubFindTableItem.SubFindTableUid), relSurveySurveySection.SurveySection.FamilyHxRelationshipSubFindTableUid);
                    // Relationship heading, followed by one checkbox row per relationship item.
                    sb.Append("<th style =\"text-align:Center\"> Family Relationship List </th>");

                    foreach (var item in sub_FamilyProblemItems)
                    {
                        sb.Append("<tr>");
                        sb.Append("<td>");
                        sb.Append("<input type=\"checkbox\"/>");
                        sb.Append(writer.HTMLEncode(item.Name));
                        sb.Append("</td>");
                        sb.Append("</tr>");
                    }
                }
                else if (relSurveySurveySection.SurveySection.HistoryGroupUid == SystemGuid.HistoryGroupProblemDiagnosis)
                {
                    // Problem diagnosis sections show one checkbox list taken from the section's
                    // ProblemHxSubFindTableUid table.
                    SubFindTableItemFactory subFindTableItemFactory = new SubFindTableItemFactory(objOC);

                    var sub_ProblemItems = ObjectContext.EntityMapFactory.CreateEntityList<SubFindTableItem>();
                    // Items belong to the section's problem history table; an empty result leaves
                    // only the header rows.
                    sub_ProblemItems = subFindTableItemFactory.Find(nameof(SubFindTableItem.SubFindTableUid), relSurveySurveySection.SurveySection.ProblemHxSubFindTableUid);
                    sb.Append("<tr><th align=\"center\" style=\"color:blue\">Section: " + writer.HTMLEncode(relSurveySurveySection.SurveySection.Name) + "</td></tr>");
                    sb.Append("<tr><th style =\"text-align:Center\" > Patient Problem List </th></tr>");

                    // One checkbox row per problem item, in the order Find returned them.
                    foreach (var item in sub_ProblemItems)
                    {
                        sb.Append("<tr>");
                        sb.Append("<td>");
                        sb.Append("<input type=\"checkbox\"/>");
                        sb.Append(writer.HTMLEncode(item.Name));
                        sb.Append("</td>");
                        sb.Append("</tr>");
                    }
                }
            }
            // Closes the single table opened before the section loop.
            sb.Append("</table>");
            // Before disposal, the context is told to unmark the survey, section, question, answer
            // group, answer, ROS, control type, history group, question, answer and time frame
            // types as loaded.
            objOC.UnMarkAsLoaded(typeof(ListSurvey));
            objOC.UnMarkAsLoaded(typeof(RelSurveySurveySection));
            objOC.UnMarkAsLoaded(typeof(ListSurveySection));
            objOC.UnMarkAsLoaded(typeof(RelSurveySectionSurveyQuestion));
            objOC.UnMarkAsLoaded(typeof(ListSurveyQuestion));
            objOC.UnMarkAsLoaded(typeof(ListSurveyAnswerGroup));
            objOC.UnMarkAsLoaded(typeof(RelSurveyAnswerGroupSurveyAnswer));
            objOC.UnMarkAsLoaded(typeof(ListSurveyAnswer));
            objOC.UnMarkAsLoaded(typeof(RelSurveyAnswerGroupSurveyQuestion));
            objOC.UnMarkAsLoaded(typeof(RelRosSystemSymptom));
            objOC.UnMarkAsLoaded(typeof(RosSystem));
            objOC.UnMarkAsLoaded(typeof(ListSystem));
            objOC.UnMarkAsLoaded(typeof(ListSymptom));
            objOC.UnMarkAsLoaded(typeof(ListSurveyControlType));
            objOC.UnMarkAsLoaded(typeof(ListHistoryGroup));
            objOC.UnMarkAsLoaded(typeof(ListQuestion));
            objOC.UnMarkAsLoaded(typeof(ListAnswer));
            objOC.UnMarkAsLoaded(typeof(ListTimeFrame));
            // The context is released here, so any entity loaded through it should not be used
            // after the method returns.
            objOC.Dispose();
            objOC = null;
            // The result is the heading followed by the one table, ready to be shown as a preview.
            return sb.ToString();
        }
    }
}
