/*
 * Records questionnaire answers as an XML log held in a SurveyAttachment row flagged as a web
 * survey for one RelSurveyPatient link. The constructor either loads the existing log from that
 * row's FileContents or creates a new row and an empty SURVEY document. AuditQuestion appends one
 * RESPONSE element per call. StopAuditing writes the document back to FileContents and FileSize,
 * then drops the document. The expected order is construct, AuditQuestion any number of times,
 * StopAuditing once. Committing the attachment is left to the caller's object context.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using AppService.DomainLayer.Questionnaire.PatientQuestionnaire.Values;
using AppService.Core.Models.PatientPortal;

namespace AppService.DomainLayer.Questionnaire.PatientQuestionnaire
{
    public class QuestionnaireLogger
    {
        #region private fields

        private XDocument            _auditXmlDocument;
        private XElement             _auditRootElement;
        private SurveyAttachment     _neoSurveyAttachmentEntry;

        #endregion

        #region constructor

        public QuestionnaireLogger(Guid patientId, Guid relSurveyPatientId, ObjectContext objectContext)
        {
            // kick off the auditing
            Start(patientId, relSurveyPatientId, objectContext);
        }

        private void Start(Guid patientId, Guid relSurveyPatientId,  ObjectContext objectContext)
        {
            var surveyAttachmentFactory = new SurveyAttachmentFactory(objectContext);
            // The lookup matches only rows with WebSurvey = true, so attachments of other kinds
            // for the same link are never reused or overwritten.
            _neoSurveyAttachmentEntry = surveyAttachmentFactory.FindFirst("RelSurveyPatientUid = {0} and WebSurvey = true", relSurveyPatientId);
            if (_neoSurveyAttachmentEntry == null)
            {
                //no record found in survey attachment, create one
                _neoSurveyAttachmentEntry = surveyAttachmentFactory.CreateObject();
                _neoSurveyAttachmentEntry.Name = "Web Questionnaire";
                _neoSurveyAttachmentEntry.RelSurveyPatientUid = relSurveyPatientId;
                _neoSurveyAttachmentEntry.WebSurvey = true;
                _neoSurveyAttachmentEntry.FileType = ".xml";
                _neoSurveyAttachmentEntry.AttachmentGroupType = "Patient Questionnaire";

                _auditXmlDocument = new XDocument();
                _auditXmlDocument.Add(new XComment(" Patient Questionnaire Responses "));

                _auditRootElement = new XElement("SURVEY");
                _auditXmlDocument.Add(_auditRootElement);
            }
            else //reload what is there in the file contents and append to it
            {
                // The stored bytes are read with Encoding.Default, the same encoding StopAuditing
                // writes them with.
                _auditXmlDocument = XDocument.Parse(Encoding.Default.GetString(_neoSurveyAttachmentEntry.FileContents));
                _auditRootElement = _auditXmlDocument.Root;
            }
            // Set on both paths, so the attachment always records the patient from the current
            // session as its last modifier.
            _neoSurveyAttachmentEntry.LastModifiedByUid = patientId;
        }

        #endregion

        #region public methods

        /// <summary>
        /// The first list item supplies the section, question and survey ids, so the list must hold
        /// at least one item and describe a single question. A time of 14:05:09 UTC is written as
        /// 02:05:09 PM.
        /// </summary>
        public void AuditQuestion(IList<QuestionnaireDetailsDto> questionWithAnswers, SurveyResponseValue selectedAnswer)
        {  
            var response = new XElement("RESPONSE");

            response.Add(new XAttribute("ChangeByUid", selectedAnswer.PatientId.ToString()));
            response.Add(new XAttribute("datetime", DateTime.UtcNow.ToString("MM/dd/yyyy hh:mm:ss tt")));
            response.Add(new XAttribute("section", questionWithAnswers[0].SurveySectionName));
            response.Add(new XAttribute("question", questionWithAnswers[0].SurveyQuestionLabel));
            response.Add(new XAttribute("SurveyUid", questionWithAnswers[0].SurveyId.ToString()));
            response.Add(new XAttribute("SurveySectionUid", questionWithAnswers[0].SurveySectionId.ToString()));
            response.Add(new XAttribute("SurveyQuestionUid", questionWithAnswers[0].SurveyQuestionId.ToString()));

            var answer = new XElement("ANSWER");

            // add answers (SurveyAnswerXXX, etc...)
            foreach (var item in questionWithAnswers)
            {
                // add answer choice... we should only see one but loop thru anyways
                var answerChoice = new XElement(item.SurveyControlTypeName.ToUpper());

                // Free-entry controls produce a single element, named after the upper-cased
                // control type, that holds the selected answer's id and typed text. The loop then
                // stops, so the other items are ignored.
                if (item.SurveyControlTypeName.ToUpper() == "TEXT" ||
                    item.SurveyControlTypeName.ToUpper() == "NUMERIC" ||
                    item.SurveyControlTypeName.ToUpper() == "DATE")
                {
                    answerChoice.Add(new XAttribute("SurveyAnswerUid", selectedAnswer.SurveyAnswerId.ToString()));
                    answerChoice.Add(new XAttribute("text", selectedAnswer.AnswerText));
                    answer.Add(answerChoice);
                    //Only one in a text field
                    break;
                }

                // Choice controls list every option with its id and label, so the log shows what
                // was offered as well as what was picked.
                answerChoice.Add(new XAttribute("SurveyAnswerUid", item.SurveyAnswerId.ToString()));
                answerChoice.Add(new XAttribute("label", item.SurveyAnswerLabel));

                if (item.SurveyAnswerId == selectedAnswer.SurveyAnswerId)
                {
                    // Only the option whose id equals the selected answer gets checked="1"; if
                    // none match, no option is marked.
                    answerChoice.Add(new XAttribute("checked", "1"));
                    //For TimeFrame control type, Answer text is saved too. Bug Number 2097
                    if (string.Compare(item.SurveyControlTypeName.ToUpper(),"TIMEFRAME",StringComparison.OrdinalIgnoreCase)==0)
                    {
                        answerChoice.Add(new XAttribute("text", selectedAnswer.AnswerText));
                    }

                }
                answer.Add(answerChoice);
            }
            

            response.Add(answer);   // associate answer with response node
            // The root is null after StopAuditing, so later calls still build the element but
            // discard it.
            if (_auditRootElement != null)
            {
                _auditRootElement.Add(response);
            }
        }

        public void StopAuditing()
        {
            _neoSurveyAttachmentEntry.FileContents = Encoding.Default.GetBytes(_auditXmlDocument.ToString());
            _neoSurveyAttachmentEntry.FileSize = _neoSurveyAttachmentEntry.FileContents.Length;  //set size for the upload/downloads to work again
            // Clearing and nulling the fields means this instance is finished. A new logger must
            // be constructed to audit again, and it reloads the saved XML from FileContents.
            _auditRootElement.RemoveAll();
            _auditRootElement = null;
            _auditXmlDocument.RemoveNodes();
            _auditXmlDocument = null;
        }
        #endregion
    }
}
