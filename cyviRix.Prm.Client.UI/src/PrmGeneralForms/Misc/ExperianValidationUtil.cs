/*
 * Runs an interactive identity check for a Person through a Corepoint message interface named
 * "ExpInterface", in two synchronous round trips. The first request is built from a
 * product-parameter XML template filled with the person's name and the SSN, address, birth date
 * and licence typed into FormGetExperianDetail. The returned question set is turned into an HTML
 * radio-button form for QuestionnaireWebBrowser. The chosen answers and the session id from the
 * first response are then sent as a final inquiry. Its FinalDecision code decides success, which
 * is shown to the user, audited on failure and pretty-printed into the caller's lastTransaction
 * text.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Security;

using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using cyviRix.Framework.Audit;
using cyviRix.FrameworkBO.Interfaces.Patients;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Misc
{
    /// <summary>
    /// Holds the object context for constants and templates, and the owning form, which parents the
    /// dialogs and wait cursor; each ValidatePerson call runs the whole two-step exchange.
    /// </summary>
    public class ExperianValidationUtil
    {
        /// <summary>
        /// Latest parsed response from either round trip, replaced by the inner document when the
        /// envelope carries a contents element; overwritten on every send.
        /// </summary>
        public XDocument LastResult;

        /// <summary>
        /// Product parameter names whose StringValue holds the XML templates with ##...##
        /// placeholders for the first request and for the final inquiry.
        /// </summary>
        protected const string REQUEST_TEMPLATE_PROD_PARAM_NAME = "ExperianValidationUtil.RequestTemplate";
        protected const string FINAL_INQUIRY_TEMPLATE_PARAM_NAME = "ExperianValidationUtil.FinalInquiryTemplate";

        private readonly ICorepointClientUtil CorepointClientUtil = new CorepointClientUtil();
        /// <summary>
        /// Pattern for each answer element of the final inquiry; ##N## becomes the 1-based answer
        /// index, so "OutWalletAnswer##N##" yields OutWalletAnswer1, OutWalletAnswer2 and so on. It
        /// can be overridden by a constant in the constructor.
        /// </summary>
        protected string ANSWER_NODE_NAME = "OutWalletAnswer##N##";

        /// <summary>
        /// Timeout passed unchanged to both synchronous Corepoint sends; read from a constant with
        /// a default of 0.
        /// </summary>
        protected int _corepointSyncTimeout;

        protected ObjectContext _objectContext;

        private PrmForm _owner;

        public ExperianValidationUtil(ObjectContext oc, PrmForm owner)
        {
            _owner = owner;
            _objectContext = oc;
            // Both constants are read once here, so a change to them takes effect only for a newly
            // constructed instance.
            _corepointSyncTimeout = GeneralUtil.GetConstantValue<int>(oc, "ExperianValidationUtil.SyncTimeout", 0, false);
            ANSWER_NODE_NAME = GeneralUtil.GetConstantValue<string>(oc, "ExperianValidationUtil.FinalInquiry.AnswerNodeName", ANSWER_NODE_NAME, false);
        }

        /// <summary>
        /// Returns true only when the final decision code is exactly "ACC". Returns false when
        /// either dialog is not confirmed with OK, and throws when a response is empty or reports a
        /// non-success status. lastTransaction stays "" unless the final inquiry completes or the
        /// first response has no contents.
        /// </summary>
        public bool ValidatePerson(Person p, bool debug, out string lastTransaction)
        {
            lastTransaction = "";

            // force debug if control key down
            debug = debug || (Control.ModifierKeys == Keys.Control);

            // The detail dialog supplies the SSN, address, birth date and driver's licence fields
            // read by GenerateValidationRequest.
            FormGetExperianDetail formDetail = new FormGetExperianDetail(p);

            if (formDetail.ShowDialog(_owner) == DialogResult.OK)
            {
                bool successful = false;
                // The request is built before the cursor scope, so a missing template throws
                // before anything is sent.
                string expRequest = GenerateValidationRequest(p, formDetail);
                string response = "";

                // The PrmCursor lives only for the send and the parsing inside this block; it is
                // disposed before the questionnaire is shown.
                using (new PrmCursor(_owner))
                {

                    if (debug)
                    {
                        // set clipboard to request message to Corepoint
                        Clipboard.SetText(expRequest);
                    }

                    // send request to Corepoint
                    response = CorepointClientUtil.SendSyncCorepointMessageWithTimeout(cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext, "ExpInterface", expRequest, _corepointSyncTimeout);

                    // An empty response skips this check and goes straight to the status parsing
                    // after the block.
                    if (!String.IsNullOrEmpty(response))
                    {
                        // The envelope's contents element carries the inner XML as text, so it is
                        // parsed a second time to reach the actual result.
                        LastResult = XDocument.Parse(response);
                        if (LastResult.Root.Element("contents") != null
                            && !String.IsNullOrEmpty(LastResult.Root.Element("contents").Value))
                            LastResult = XDocument.Parse(LastResult.Root.Element("contents").Value);
                        // The check runs on the unwrapped document and is case-sensitive, so only
                        // a lowercase "fail" inside the status text triggers it. The error
                        // element's text is preferred for the message when present.
                        if (LastResult.Root.Element("status") != null
                            && !String.IsNullOrEmpty(LastResult.Root.Element("status").Value)
                            && LastResult.Root.Element("status").Value.Contains("fail"))
                        {
                            if (LastResult.Root.Element("error") != null
                            && !String.IsNullOrEmpty(LastResult.Root.Element("error").Value))
                            {
                                throw new Exception("Validation failed. Error = " + LastResult.Root.Element("error").Value);
                            }
                            throw new Exception("Validation failed. Communications error.");
                        }
                    }

                    // In debug mode the clipboard is replaced with the request, the raw response
                    // and, when present, the parsed contents, one after another.
                    if (debug)
                    {
                        // set clipboard after response
                        XDocument docRequest = XDocument.Parse(expRequest);
                        XDocument docResponse = XDocument.Parse(response);
                        string resultForClipboard = "REQUEST:\n" + expRequest.ToString() + "\n\n\nRESPONSE:\n" + docResponse.ToString();
                        if (docResponse.Root != null && docResponse.Root.Element("contents") != null)
                        {
                            XDocument responseContents = XDocument.Parse(docResponse.Root.Element("contents").Value);
                            resultForClipboard = resultForClipboard + "\n\n\nRESPONSE CONTENTS:\n" + responseContents.ToString();
                        }
                        Clipboard.SetText(resultForClipboard);
                    }


                }

                // parse the response
                XDocument doc = XDocument.Parse(response);
                string status = doc.Element("response").Element("status").Value;

                // check for Corepoint communication failure
                if (String.IsNullOrEmpty(status) || String.Compare(status, "success", true) != 0)
                {
                    string msg = status;
                    if (String.IsNullOrEmpty(status))
                        msg = "Communication failed. Please try again later.";
                    throw new Exception(msg);
                }

                // return the response (initially the questions)
                string responsexml = doc.Element("response").Element("contents").Value;

                 // if the response is not empty, popup questions dialog
                if (!String.IsNullOrEmpty(responsexml))
                {
                    // parse the response
                    string sessionId = "";
                    bool containsQuestions = false;
                   
                    // Returns either the question form or an HTML error or message page.
                    // containsQuestions and sessionId tell whether a final inquiry is possible.
                    string responseHtml = ReformatQuestionsToHtml(responsexml, out sessionId, out containsQuestions);

                    // display the web browser of questions
                    QuestionnaireWebBrowser qform = new QuestionnaireWebBrowser(responseHtml, containsQuestions);
                    DialogResult debugResult;
                    debugResult = qform.ShowDialog(_owner);

                    // Any result other than OK leaves successful false, so the method returns
                    // false without sending a final inquiry.
                    if (debugResult == DialogResult.OK)
                    {
                        // generate final inquiry
                        string finalInquiry = GenerateFinalInquiry(qform.answerList, sessionId);
                        string finalResponse = "";

                        using (new PrmCursor(_owner))
                        {

                            // send final inquiry to Corepoint
                            finalResponse = CorepointClientUtil.SendSyncCorepointMessageWithTimeout(cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext, "ExpInterface", finalInquiry, _corepointSyncTimeout);

                            if (!String.IsNullOrEmpty(finalResponse))
                            {
                                LastResult = XDocument.Parse(finalResponse);
                                // Unlike the first response, contents is unwrapped here even when
                                // it is empty.
                                if (LastResult.Root.Element("contents") != null)
                                    LastResult = XDocument.Parse(LastResult.Root.Element("contents").Value);
                            }
                        }

                        // Process the result
                        // must parse entire document because the Decision code nodes do not have a unique identifier
                        if (String.IsNullOrEmpty(finalResponse))
                            throw new Exception("Communication error - no data received. Please try again later.");
                        // Status and contents are read from the outer envelope. A missing status
                        // counts as "", which fails the success test.
                        XDocument respDoc = XDocument.Parse(finalResponse);
                        XElement finalStatusElement = respDoc.Root.Element("status");
                        string finalStatus = (finalStatusElement == null) ? "" : finalStatusElement.Value;
                        // When the status is success but contents is missing, the status-based
                        // message would just say "success", so the generic text is used instead;
                        // any other status text is passed through.
                        if (String.Compare(finalStatus, "success", true) != 0 || respDoc.Root.Element("contents") == null)
                            throw new Exception((String.IsNullOrEmpty(finalStatus) || String.Compare(finalStatus, "success", true) == 0) ? "Communication failed. Please try again later." : finalStatus);
                        string decisionResponse = respDoc.Root.Element("contents").Value;

                        // An absent FinalDecision gives "", which is reported as NOT FOUND in the
                        // audit text and counts as failure.
                        string decisionCode = GetDecisionCode(decisionResponse);

                        // pretty print the responses for the last transaction
                        string auditMessage = "DECISION CODE: " + ((decisionCode == "") ? "NOT FOUND" : decisionCode);
                        XDocument docRequest = XDocument.Parse(finalInquiry);
                        XDocument docResponse = XDocument.Parse(decisionResponse);
                        // The final inquiry is itself an envelope, so its contents text is parsed
                        // to show the actual request instead of the escaped string.
                        if (docRequest.Root.Element("contents") != null)
                        {
                            docRequest = XDocument.Parse(docRequest.Root.Element("contents").Value);
                        }
                        auditMessage = auditMessage + "\n\nRESPONSE:\n" + docResponse.ToString() + "\n\nFINAL INQUIRY:\n" + docRequest.ToString();
                        // Wrapping the text in html/pre escapes the XML markup and keeps its line
                        // breaks when it is shown as HTML.
                        XDocument resultForClipboard = new XDocument(new XElement("html", new XElement("pre", auditMessage)));
                        lastTransaction = resultForClipboard.ToString();
                        if (qform.debug)
                        {
                            QuestionnaireWebBrowser rf = new QuestionnaireWebBrowser(resultForClipboard.ToString(), false);
                            rf.ShowDialog();
                        }

                        // Exact, case-sensitive match; every other decision code, including "",
                        // leaves the result false.
                        if (decisionCode == "ACC")
                            successful = true;

                        // Receives the unwrapped decision document, so DisplayResult searches
                        // Experian's own XML and not the Corepoint envelope.
                        DisplayResult(successful, docResponse, p);

                    }
                }
                else
                {
                    // lastTransaction is set before throwing, so a caller that catches the
                    // exception still gets the message.
                    string msg = "Communication error - no data received. Please try again later.";
                    lastTransaction = msg;
                    throw new Exception(msg);
                }

                return successful;
            }

            return false;
        }
       
       
        /// <summary>
        /// Shows the outcome. On failure it collects reason texts from the decision response, shows
        /// them and writes an audit entry naming the person.
        /// </summary>
        protected void DisplayResult(bool successful, XDocument expResponse, Person p)
        {
            if (successful)
            {
                MessageBox.Show(_owner , "Identity Validation succeeded.");
            }
            else
            {
                // attempt to retrieve the additional messages from the response
                string additionalMessages = "";

                // Only the first GLBDetail and its first SharedApplication are searched, matched
                // in the root's default namespace.
                var glbDetail = expResponse.Descendants(expResponse.Root.GetDefaultNamespace() + "GLBDetail");
                if (glbDetail.Count() > 0)
                {
                    var sharedApplication = glbDetail.First().Descendants(expResponse.Root.GetDefaultNamespace() + "SharedApplication");
                    if (sharedApplication.Count() > 0)
                    {
                        // Descendants() also returns parents, whose Value joins their children's
                        // text. For <SharedApplication><A>x</A><B>y</B></SharedApplication> this
                        // gives "x\ny", but nested elements add their combined text as an extra
                        // line.
                        foreach (var child in sharedApplication.First().Descendants())
                        {
                            if (!String.IsNullOrWhiteSpace(child.Value) && !child.Value.StartsWith("Additional Addresses"))
                            {
                                if (!String.IsNullOrEmpty(additionalMessages))
                                    additionalMessages += "\n";
                                additionalMessages += child.Value;
                            }
                        }
                    }
                }                

                // notify the user of the failure
                string failureResult = "Identity Validation failed.";
                if (!String.IsNullOrEmpty(additionalMessages))
                {
                    // The questionnaire note is appended only when some reason was found;
                    // otherwise the plain failure line is shown.
                    additionalMessages += "\nPossible Incorrect Response(s) to Questionnaire";
                    failureResult = failureResult + " Possible reasons:\n\n" + additionalMessages;
                }
                MessageBox.Show(failureResult);

                // log a message to auditing
                string auditMessage = "Identity Validation failed. Person = " + p.FullName + ". PersonUid = " + p.PersonUid.ToString() + ". Message = " + failureResult;
                // The audit uses the fixed category "IdentityValidation" and Guid.Empty as its id;
                // the message repeats the text shown to the user.
                Auditing.WriteAudit(auditMessage, "IdentityValidation", Guid.Empty);
            }
        }

        /// <summary>
        /// Follows the first Summary element to InitialResults/FinalDecision, all in the root's
        /// default namespace, and returns "" if any step is missing.
        /// </summary>
        protected string GetDecisionCode(string responsexml)
        {
            string decisionCode = "";
            XDocument doc = XDocument.Parse(responsexml);
            var idResult = doc.Descendants(doc.Root.GetDefaultNamespace() + "Summary");
            if (idResult.Count() > 0)
            {
                var initialResults = idResult.First().Element(doc.Root.GetDefaultNamespace() + "InitialResults");
                if (initialResults != null)
                {
                    var finalDecision = initialResults.Element(doc.Root.GetDefaultNamespace() + "FinalDecision");
                    if (finalDecision != null)
                    {
                        decisionCode = finalDecision.Value;
                    }
                }
            }
            
            return decisionCode;
        }

        /// <summary>
        /// XElement escapes the message as text; the newline replacement runs afterwards, so the
        /// inserted &lt;br /&gt; tags stay real markup. Newlines from the message and from the
        /// serializer's indentation both become breaks.
        /// </summary>
        protected string FormatHtmlError(string errormsg)
        {
            XDocument htmlDoc = new XDocument(new XElement("html", new XElement("body", errormsg)));            
            string html = htmlDoc.ToString().Replace("\n", "<br />");
            return html;
        }

        /// <summary>
        /// Builds one block per Error element anywhere in the document: "Error Code: ..." and
        /// "Error Description: ..." lines when present, then a blank line. It returns the HTML
        /// page, or "" when no error text was produced.
        /// </summary>
        protected string CheckForErrorResponse(XDocument doc)
        {
            string errormsg = "";
            var errorResult = doc.Descendants(doc.Root.GetDefaultNamespace() + "Error");
            if (errorResult.Count() > 0)
            {
                foreach (var error in errorResult)
                {
                    if (error.Element(doc.Root.GetDefaultNamespace() + "ErrorCode") != null)
                        errormsg = errormsg + "Error Code: " + error.Element(doc.Root.GetDefaultNamespace() + "ErrorCode").Value + "\n";
                    if (error.Element(doc.Root.GetDefaultNamespace() + "ErrorDescription") != null)
                        errormsg = errormsg + "Error Description: " + error.Element(doc.Root.GetDefaultNamespace() + "ErrorDescription").Value + "\n";
                    // The blank line is added even when an Error has neither child, so any Error
                    // element makes the result non-empty and forces the error page.
                    errormsg += "\n";
                }
            }

            if (!String.IsNullOrEmpty(errormsg))
                errormsg = FormatHtmlError(errormsg);

            return errormsg;
        }

        /// <summary>
        /// Collects the Text of each Message directly under every Messages element. Any text found
        /// is followed by advice to recheck name, SSN and birth date, and the whole is wrapped as
        /// HTML.
        /// </summary>
        protected string CheckForMessages(XDocument doc)
        {
            string messagetext = "";
            var messagesListResult = doc.Descendants(doc.Root.GetDefaultNamespace() + "Messages");
            if (messagesListResult.Count() > 0)
            {
                foreach (var messagesGroup in messagesListResult)
                {
                    var messagesResult = messagesGroup.Elements(doc.Root.GetDefaultNamespace() + "Message");
                    foreach (var message in messagesResult)
                    {
                        if (message.Element(doc.Root.GetDefaultNamespace() + "Text") != null)
                            messagetext = messagetext + "Message: " + message.Element(doc.Root.GetDefaultNamespace() + "Text").Value + "\n";
                        // A Message without Text still adds a newline, which is enough to make the
                        // result non-empty and trigger the advice page.
                        messagetext += "\n";
                    }
                }              
            }

            if (!String.IsNullOrEmpty(messagetext))
            {
                messagetext += "\n\nPlease verify that name, social security number, and date of birth are accurate and try again.";
                messagetext = FormatHtmlError(messagetext);
            }
            return messagetext;
        }

        // Parse that Experian questionset response and produce an HTML form that can be displayed in a web browser
        // An Experian response can contain:
        // QuestionSet - demographic questions to verify identity
        // KBAResultCode - a code representing the outcome of processing Experian's response
        // KBAResultCodeDescription - a textual description of the outcome of processing Experian's response
        protected string ReformatQuestionsToHtml(string questionxml, out string sessionId, out bool containsQuestions)
        {
            // The out values start as "no questions, no session", and every early return keeps
            // them that way.
            containsQuestions = false;
            sessionId = "";
            string response = "";
            XDocument doc = XDocument.Parse(questionxml);

            // Error elements take precedence over everything else; their page is returned before
            // the session id or questions are read.
            string errormsg = CheckForErrorResponse(doc);
            if (!String.IsNullOrEmpty(errormsg))
                return errormsg;

            // attempt to retrieve the session id from PreciseIDServer
            // this value is later used for a final inquiry message
            try
            {
                // First() throws when there is no PreciseIDServer and .Value throws when SessionID
                // is missing. The empty catch turns both into an empty sessionId, which later
                // routes to the messages page.
                sessionId = doc.Descendants(doc.Root.GetDefaultNamespace() + "PreciseIDServer").First().Element(doc.Root.GetDefaultNamespace() + "SessionID").Value;
            }
            catch (Exception)
            {
            }

            // this code attempts to find the KBAResultCode in the response
            // the KBAResultCode tells use what type of response was received
            var kbacode = doc.Descendants(doc.Root.GetDefaultNamespace() + "KBAResultCode");
            string kbaResultCodeString = "";
            string kbaResultDesc = "";
            // Only the first KBAResultCode is checked; any value other than "2" falls through to
            // building the questions.
            if (kbacode.Count() > 0)
            {
                kbaResultCodeString = kbacode.First().Value;
                // Only generate an error when KBAResultCode equals 2                
                if (kbaResultCodeString == "2")
                {
                    var kbacodedesc = doc.Descendants(doc.Root.GetDefaultNamespace() + "KBAResultCodeDescription");
                    if (kbacodedesc.Count() > 0)
                    {
                        kbaResultDesc = kbacodedesc.First().Value;
                    }
                    else
                    {
                        kbaResultDesc = "Failed to generate questions. No error message found.";
                    }
                    
                    string errorhtml = FormatHtmlError(kbaResultDesc);
                    return errorhtml;
                }
            }
            

            // Zero-based question counter; it numbers the displayed text from 1 and names the
            // radio groups from 0.
            int index = 0;

            // transform Experian Question message into HTML for question dialogs
            XDocument htmlDoc = new XDocument(new XElement("html", new XElement("body", new XElement("form"))));

            // get the form to add the divs to
            var htmlFormTag = htmlDoc.Element("html").Element("body").Element("form");
            
            // loop through the questions
            foreach (XElement elem in doc.Descendants(doc.Root.Name.Namespace + "QuestionSet"))
            {
                // get the question that is being asked
                Console.Write(elem);
                // Each QuestionSet is expected to have a QuestionText child and, below, a
                // QuestionSelect child.
                string questionText = (index+1).ToString() + ". " + elem.Element(elem.Name.Namespace + "QuestionText").Value;

                // this is the div that goes around each question and its possible answers
                XElement parentDiv = new XElement("div", questionText);
                parentDiv.Add(new XElement("br"));

                // get the possible answers and create radio buttons for each
                int choiceCount = 0;
                var questionSelectDescendents = elem.Element(elem.Name.Namespace + "QuestionSelect").Elements(elem.Name.Namespace + "QuestionChoice");
                foreach (XElement choice in questionSelectDescendents)
                {
                    // create an input type for the current answer
                    XElement n = new XElement("input", new object[] 
                        {
                            choice.Value, 
                            new XAttribute("id", "question" + index.ToString() + "_" + choiceCount.ToString()),
                            new XAttribute("name", "question" + index.ToString()),
                            new XAttribute("type", "radio"),
                            new XAttribute("value", choiceCount + 1)
                        });
                    
                    // add the input to the parent div
                    parentDiv.Add(n);
                    parentDiv.Add(new XElement("br"));

                    choiceCount++;
                }

                // add the div to the form
                htmlFormTag.Add(parentDiv);

                // add a spacing between each question
                htmlFormTag.Add(new XElement("br"));
                htmlFormTag.Add(new XElement("br"));

                index++;
                containsQuestions = true;
            }

            // if the questions are empty or the session is empty return the messages instead
            if (containsQuestions && !String.IsNullOrEmpty(sessionId))
            {
                response = htmlFormTag.ToString();
            }
            else
            {
                // Falls back to the Messages text, and then to a fixed hint, so the caller always
                // gets a non-empty page.
                string messagetext = CheckForMessages(doc);
                if (String.IsNullOrEmpty(messagetext))
                    messagetext = FormatHtmlError("No questions received from Experian. Please verify that name, social security number, and date of birth are accurate and try again.");
                response = messagetext;
            }

            return response;
        }

        // Generate the Experian final inquiry based upon the session id and the answers given to the questions
        public string GenerateFinalInquiry(List<string> questionResponses, string sessionId)
        {
            // Throws when the template parameter is missing or empty.
            string response = GetExperianFinalInquiryTemplate();
            
            // set the sessionid
            response = response.Replace("##SESSIONID##", SecurityElement.Escape(sessionId));

            // set the answers
            string outText = "";
            int index = 1;
            foreach (string questionResponse in questionResponses)
            {
                string answerNodeName = ANSWER_NODE_NAME.Replace("##N##", index.ToString());
                // Answers are escaped as text, while the node name comes from configuration and is
                // inserted as it stands.
                outText = outText + "<" + answerNodeName + ">" + SecurityElement.Escape(questionResponse) + "</" + answerNodeName + ">\n";
                index++;
            }

            response = response.Replace("##ANSWERS##", outText);

            // Assigning to Value stores the filled template as escaped text inside contents, which
            // is why responses are parsed twice. Each call gets a fresh RequestId, and the action
            // is the same "ExperianInitiate" used for the first request.
            XDocument outDoc = cyviRix.FrameworkBO.Util.CorepointClientUtil.CreateEmptyRequest();
            outDoc.Element("request").Element("action").Value = "ExperianInitiate";
            outDoc.Element("request").Element("RequestId").Value = Guid.NewGuid().ToString();
            outDoc.Element("request").Element("contents").Value = response;
            return outDoc.ToString();
        }

        /// <summary>
        /// Cuts a string to at most max characters, so "Washington" with max 2 gives "Wa". Null is
        /// returned as null, and shorter strings are returned unchanged.
        /// </summary>
        protected string TrimMaxLength(string s, int max)
        {
            if (s == null)
                return s;

            if (s.Length > max)
                return s.Substring(0, max);
            return s;
        }

        // generate an Experian validation request from a person based upon information in the form
        public string GenerateValidationRequest(Person p, FormGetExperianDetail detailForm)
        {

            // Each Replace changes every occurrence of its placeholder, and a placeholder missing
            // from the template is simply left out.
            string template = GetExperianRequestTemplate();
            string result = template;
            // The length limit is applied before escaping, so the escaped text can be longer than
            // the limit.
            result = result.Replace("##LASTNAME##", SecurityElement.Escape(TrimMaxLength(p.LastName, 32)));
            result = result.Replace("##FIRSTNAME##", SecurityElement.Escape(TrimMaxLength(p.FirstName, 32)));
            if (!String.IsNullOrWhiteSpace(p.MiddleName))
            {
                // Periods are removed from the middle name, and the element is built with XElement
                // so that it escapes the text itself. A blank middle name removes the placeholder,
                // so no Middle element is sent.
                XElement middleElement = new XElement("Middle", TrimMaxLength(p.MiddleName.Replace(".", ""), 32));
                result = result.Replace("##MIDDLENAME##", middleElement.ToString());
            }
            else
            {
                result = result.Replace("##MIDDLENAME##", "");
            }
            
            // Only dashes are removed from the SSN; its length is not limited.
            result = result.Replace("##SSN##", SecurityElement.Escape(detailForm.textSSN.Text.Replace("-","")));
            result = result.Replace("##STREET##", SecurityElement.Escape(GetAddressStreet(detailForm)));
            result = result.Replace("##CITY##", SecurityElement.Escape(TrimMaxLength(detailForm.controlAddressPrimary.TextCity.Text, 38)));
            result = result.Replace("##STATE##", SecurityElement.Escape(TrimMaxLength(detailForm.controlAddressPrimary.TextState.Text, 2)));
            result = result.Replace("##ZIP##", SecurityElement.Escape(TrimMaxLength(detailForm.controlAddressPrimary.TextZip.Text, 10)));
            // The date is written as month, day and four-digit year with no separators, so 5 March
            // 1980 becomes "03051980".
            result = result.Replace("##DOB##", detailForm.findDateBirth.Date.ToString("MMddyyyy"));

            // The DriverLicense element is added only when both the number and the state are
            // non-blank; otherwise the placeholder is removed.
            if (!String.IsNullOrWhiteSpace(detailForm.textDLNum.Text) && !String.IsNullOrWhiteSpace(detailForm.textDLState.Text))
            {

                XElement dlElement = new XElement("DriverLicense",
                                            new XElement("State", TrimMaxLength(detailForm.textDLState.Text, 2)),
                                            new XElement("Number", TrimMaxLength(detailForm.textDLNum.Text, 21)));
                result = result.Replace("##DRIVERS_LICENSE##", dlElement.ToString());
            }
            else
            {
                result = result.Replace("##DRIVERS_LICENSE##", "");
            }

            // Every literal "Reference Id" in the template is replaced by a new GUID, separate
            // from the envelope's RequestId below.
            result = result.Replace("Reference Id", Guid.NewGuid().ToString());

            // Same envelope as the final inquiry: action "ExperianInitiate", a new RequestId, and
            // the filled template stored as text in contents.
            XDocument outDoc = cyviRix.FrameworkBO.Util.CorepointClientUtil.CreateEmptyRequest();
            outDoc.Element("request").Element("action").Value = "ExperianInitiate";
            outDoc.Element("request").Element("RequestId").Value = Guid.NewGuid().ToString();
            outDoc.Element("request").Element("contents").Value = result;
            return outDoc.ToString();
        }

        /// <summary>
        /// Joins the two address lines with a single space, skipping empty ones, and cuts the
        /// result to a configurable length (default 60). For example, "12 Main St" and "Apt 4" give
        /// "12 Main St Apt 4".
        /// </summary>
        protected string GetAddressStreet(FormGetExperianDetail formDetail)
        {
            int maxLength = GeneralUtil.GetConstantValue<int>(_objectContext, "ExperianValidationUtil.MaxRequestStreetLength", 60, false);

            string result = "";
            if (!String.IsNullOrEmpty(formDetail.controlAddressPrimary.TextAddress1.Text))
                result = formDetail.controlAddressPrimary.TextAddress1.Text;
            if (!String.IsNullOrEmpty(formDetail.controlAddressPrimary.TextAddress2.Text))
            {
                if (!String.IsNullOrEmpty(result))
                    result += " ";
                result += formDetail.controlAddressPrimary.TextAddress2.Text;
            }
            result = TrimMaxLength(result, maxLength);
            return result;
        }

        public string GetExperianRequestTemplate()
        {
            // The template is read from the database on each call, using the first parameter with
            // the matching name; it throws when the parameter is missing or its value is empty.
            var param = new ListProductParameterFactory(_objectContext).FindFirst("ParameterName = {0}", REQUEST_TEMPLATE_PROD_PARAM_NAME);
            if (param == null || String.IsNullOrEmpty(param.StringValue))
                throw new Exception("Cannot find Request Template in ListProductParameter when ParameterName = " + REQUEST_TEMPLATE_PROD_PARAM_NAME);
            return param.StringValue;
        }

        public string GetExperianFinalInquiryTemplate()
        {
            // Same lookup as for the request template, using the final-inquiry parameter name.
            var param = new ListProductParameterFactory(_objectContext).FindFirst("ParameterName = {0}", FINAL_INQUIRY_TEMPLATE_PARAM_NAME);
            if (param == null || String.IsNullOrEmpty(param.StringValue))
                throw new Exception("Cannot find Request Template in ListProductParameter when ParameterName = " + FINAL_INQUIRY_TEMPLATE_PARAM_NAME);
            return param.StringValue;
        }
    }
}
