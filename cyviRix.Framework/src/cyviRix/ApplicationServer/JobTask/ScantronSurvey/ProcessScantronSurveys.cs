/*
 * Imports scanned paper questionnaires, exported as XML files, into patient records. StartJob
 * opens one object context, builds the helper factories on it and calls ScanFiles. ScanFiles reads
 * the survey path entries, lists the XML files of an export folder and hands each one to
 * ProcessSurvey. ProcessSurvey reads the form ID and sends the document either to
 * DemographicsSurvey, which updates the patient's demographic record from mapped fields, or to
 * OtherSurvey, which stores answers against a survey definition. Before each file, ScanFiles sets
 * currentXMLFilename and invalidSurveyFilesPath, which the error and cleanup paths read. Errors go
 * through HandleError, which moves the file aside and throws, ending the run.
 */
namespace cyviRix.ApplicationServer.JobTask.ScantronSurvey
{
    using System;
    using System.IO;
    using System.Xml;
    using Neo.Core;

    using cyviRix.JobEngine.Jobs;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Framework.Interfaces;
    using cyviRix.FrameworkBO.Util.Survey;

	/// <summary>
	/// Scheduled job that processes Scantron export files; the private methods rely on the instance
	/// fields that StartJob fills, so they do not work before StartJob has set them.
	/// </summary>
	class ProcessScantronSurveys : JobBase
	{
        /// <summary>
        /// Form ID value that selects the demographics path in ProcessSurvey; it is compared with
        /// ==, so it must match exactly, including case and spacing.
        /// </summary>
        private const string DEMOGRAPHICS_FORMID = "Demographics Form";
        /// <summary>
        /// Object context shared by every factory the job creates; StartJob disposes it when the
        /// run ends, so nothing may use it after that.
        /// </summary>
        ObjectContext objContext;
        PatientFactory patientFactory;
        MessageFactory msgFactory;

        /// <summary>
        /// Both are loaded once in StartJob; DemographicsSurvey only checks that the list holds at
        /// least one row, while AnalyzeScantronDemographicsFormValues reads its own fresh copy of
        /// the table.
        /// </summary>
        ScantronDemographicsSurveyFactory demoFactory;
        IEntityObjectList<ScantronDemographicsSurvey> demographicsSurveyList;

        SurveyUtils utils;
        const string JOBNAME = "Scantron Questionnaire Job: ";
        /// <summary>
        /// Length an SSN must have once its dashes are stripped.
        /// </summary>
        const int SSN_MAX_LEN = 9;
        /// <summary>
        /// Path of the XML file being processed, set by ScanFiles before each ProcessSurvey call;
        /// the demographics error messages and the cleanup in ProcessSurvey use it rather than
        /// their own parameters.
        /// </summary>
        string currentXMLFilename;
        /// <summary>
        /// Folder for rejected files, taken from the path entry of the current file;
        /// MoveFileToInvalidDir and the HandleError message use it.
        /// </summary>
        string invalidSurveyFilesPath;
        /// <summary>
        /// Job history of the current run, passed to every user notification.
        /// </summary>
        JobHistory jobHist;

        /// <summary>
        /// Message prefixes that tell demographics failures apart from other questionnaire
        /// failures.
        /// </summary>
        const string DEMOGRAPHICSERR = "Demographics Questionnaire Error - ";
        const string SURVEYERR = "Questionnaire Error - ";

        /// <summary>
        /// Writes a debug message prefixed with the job name, and only when debug logging is
        /// enabled.
        /// </summary>
        private void LogIt(string strMsgToLog)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug(JOBNAME + strMsgToLog);
            }

        }

		/// <summary>
		/// Entry point for a run. The helpers are created inside the try, so the context is
		/// disposed even if building them or scanning fails. An exception thrown by HandleError
		/// still leaves this method once the finally block has run, so one bad file ends the whole
		/// run and the files after it stay in the export folder.
		/// </summary>
		public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
		{
            jobHist = eo;
            // Context is named after the job's runtime type.
            objContext = dbContext.GetObjectContext(this.GetType().ToString());

            try
            {
                utils = new SurveyUtils(objContext);
                patientFactory = new PatientFactory(objContext);
                msgFactory = new MessageFactory(objContext);

                demoFactory = new ScantronDemographicsSurveyFactory(objContext);
                // Fetched before any file is read; an empty result makes every demographics form
                // fail with an error.
                demographicsSurveyList = demoFactory.FindAllObjects();

                PracticeSettingsFactory pf = new PracticeSettingsFactory(objContext);

                // All file work happens here, while the context is still open.
                ScanFiles();  
            }
            finally
            {
                // Disposes the context whether scanning finished or threw.
                objContext.Dispose();
            }
            
		}

        /// <summary>
        /// Passes the message to the job notification helper for the given run. bFailure is
        /// forwarded as is; callers pass true for configuration problems and false for per-file
        /// notices.
        /// </summary>
        public void SendUserMessage(JobHistory hist, string msg, bool bFailure)
        {
            // This sends a message to notifier
            JobNotificationPerson messenger = new JobNotificationPerson();
            messenger.JobNotifyPerson(hist, msg, bFailure);
        }

        /// <summary>
        /// Attaches the scanned image and the XML file, deleting each from disk right after its
        /// attach call returns. With bHx false both go to the patient's attachments; with bHx true
        /// they go to the survey entry identified by relSurveyPatientGuid, which is ignored
        /// otherwise.
        /// </summary>
        private void HandleAttachments(Patient patient, string strXmlFile, string strImagePath, string attachGroup,
            bool bHx, Guid relSurveyPatientGuid)
        {
            // Gets the file name of the xml file without the extension
            string shortXMLFilename = Path.GetFileNameWithoutExtension(strXmlFile);

            // Demographics forms take this branch, since DemographicsSurvey passes false and
            // OtherSurvey passes true.
            if (!bHx)
            {
                // Find and attach the image file

                if (strImagePath != null && strImagePath.Length > 0)
                {
                    // The pattern is the XML base name followed by a dot and a wildcard. For
                    // scan1.xml this matches scan1.tif but not scan10.tif. Only the first match
                    // returned is attached and deleted, and any other matches are left in the
                    // folder.
                    string[] files = Directory.GetFiles(strImagePath, shortXMLFilename + ".*");

                    // No match means no image; the XML is still attached below.
                    if (files.Length > 0)
                    {
                        utils.AddPatientAttachment(patient, files[0], attachGroup);
                        File.Delete(files[0]);
                    }
                }

                // Add XML file to attachment
                if (strXmlFile != null && System.IO.File.Exists(strXmlFile))
                {
                    // The XML is handled after the image, so it is attached even when no image was
                    // found.
                    utils.AddPatientAttachment(patient, strXmlFile, attachGroup);
                    System.IO.File.Delete(strXmlFile);
                }
            }
            else
            {
                // Handle Hx attachments

                // Find and attach the image file

                if (strImagePath != null && strImagePath.Length > 0)
                {
                    // Same lookup as above, but the image is attached to the survey entry instead
                    // of the patient.
                    string[] files = Directory.GetFiles(strImagePath, shortXMLFilename + ".*");

                    if (files.Length > 0)
                    {
                        utils.AddSurveyAttachment(relSurveyPatientGuid, files[0], attachGroup, false);
                        File.Delete(files[0]);
                    }
                }

                // Add XML file to attachment
                if (strXmlFile != null && System.IO.File.Exists(strXmlFile))
                {
                    utils.AddSurveyAttachment(relSurveyPatientGuid, strXmlFile, attachGroup, false);
                    System.IO.File.Delete(strXmlFile);
                }
                
            }
        }

        /// <summary>
        /// Deletes the file if it exists; a file that is already gone is not an error.
        /// </summary>
        private void RemoveFile(string filename)
        {
            if (System.IO.File.Exists(filename))
            {
                System.IO.File.Delete(filename);
            }
        }
        
        /// <summary>
        /// Handles one XML file and reports whether it was applied. A file that fails to parse,
        /// lacks a form ID, or names an unknown form or unknown patient never returns here:
        /// HandleError moves it aside and throws. It returns false when the chosen route returns no
        /// patient without throwing, which happens when a demographics form changed nothing; that
        /// XML is then deleted.
        /// </summary>
        private bool ProcessSurvey(string xmlFilePath, string imagePath)
        {
            bool fileProcessed = false;
            Patient patient = null; 
            XmlDocument xmlDoc = new XmlDocument();

            if (xmlDoc != null)
            {
                try
                {
                    // Load failures other than XmlException, such as a missing or locked file, are
                    // not caught here and leave the method directly.
                    xmlDoc.Load(xmlFilePath);
                }
                catch (XmlException ex)
                {
                    // HandleError throws, so the form ID lookup below is never reached with an
                    // unloaded document.
                    HandleError(string.Format(SURVEYERR + "The xml file, {0}, could not be read: {1}", xmlFilePath, ex.Message), xmlFilePath);
                }

                // Null when the document carries no form ID, which sends the file to the error
                // path.
                string formID = utils.GetFormID(xmlDoc);

                if (formID != null)
                {
                    // Any other form ID, including one differing only in case, takes the general
                    // survey route.
                    if (formID == DEMOGRAPHICS_FORMID)
                    {
                        patient = DemographicsSurvey(xmlDoc, xmlFilePath, imagePath);
                    }
                    else
                    {
                        patient = OtherSurvey(xmlDoc, formID, xmlFilePath, imagePath);
                    }
                }
                else
                {
                    HandleError(string.Format("Questionnaire Error - A form ID was not found in the xml file, {0}", xmlFilePath), xmlFilePath);
                }
            }

            // Non-null only when a route has applied the file; the save here commits whatever that
            // route left pending in the context.
            if (patient != null)
            {
                fileProcessed = true;
                objContext.SaveChanges(true);
            }
            else
            {
                // currentXMLFilename holds this same path, set by ScanFiles; the scanned image of
                // the file is not touched on this path and stays in the images folder.
                RemoveFile(currentXMLFilename);
            }

            return fileProcessed;
        }

        /// <summary>
        /// Creates one survey response in the given context and fills it from the question, answer
        /// and ids. This method makes no SaveChanges call, so the record reaches the database with
        /// the caller's SaveChanges.
        /// </summary>
        private void SaveResponse(ListSurveyQuestion surveyQuestion, ListSurveyAnswer surveyAnswer,
            Guid RelSurveyPatientUid, Guid PatientUid, Guid SurveyUid, Guid SurveySectionUid, string text,
            string explanation, ObjectContext objectContext)
        {
            SurveyResponseFactory factory = new SurveyResponseFactory(objectContext);
            SurveyResponse item = factory.CreateObject();

            // Fixed values for every response created here.
            item.ExternalID = "";
            item.Inactive = false;
            item.Imported = false;
            item.RelSurveyPatientUid = RelSurveyPatientUid;
            item.PatientUid = PatientUid;
            item.SurveyUid = SurveyUid;
            item.SurveySectionUid = SurveySectionUid;
            item.SurveyQuestionUid = surveyQuestion.SurveyQuestionUid;
            item.QuestionUid = surveyQuestion.QuestionUid;

            // The name comes from the linked question when there is one, otherwise from the survey
            // question's own name.
            if (surveyQuestion.Question == null)
            {
                item.QuestionName = surveyQuestion.Name;
            }
            else
            {
                item.QuestionName = surveyQuestion.Question.Name;
            }

            item.QuestionText = surveyQuestion.Label;
            item.SurveyAnswerUid = surveyAnswer.SurveyAnswerUid;
            item.AnswerUid = surveyAnswer.AnswerUid;
            item.AnswerName = surveyAnswer.Name;
            item.AnswerText = text;
            item.Explanation = explanation;
            // Local server time at the moment the response is created.
            item.RecordDateTime = System.DateTime.Now;
            // The patient is recorded as the last modifier of the response.
            item.LastModifiedByUid = PatientUid;
            item.TargetType = surveyQuestion.TargetType;
            item.RelRosSystemSymptomUid = surveyQuestion.RelRosSystemSymptomUid;

            // RosDenyFlag is copied only when the answer's column holds a value; a database null
            // leaves the response's value as created.
            if (!surveyAnswer.IsDBNullValue("RosDenyFlag"))
            {
                item.RosDenyFlag = surveyAnswer.RosDenyFlag;
            }

        }

        /// <summary>
        /// Applies a non-demographics form. It resolves the patient, finds the active form
        /// definition whose FormID matches, opens a one-time survey entry for the patient, saves
        /// one response for each mapped field that was marked or filled, attaches the files and
        /// marks the entry completed. An unknown patient or form ID goes to HandleError, which
        /// throws, so a normal return always carries the patient.
        /// </summary>
        private Patient OtherSurvey(XmlDocument doc, string formID, string xmlFile, string imageFilesPath)
        {
            XmlNode node = null;

            Patient patient = this.utils.GetPatient(doc, this.patientFactory);

            if (patient != null)
            {
                ListScantronSurveyForm formDefinition = null;

                ListScantronSurveyFormFactory formFactory = new ListScantronSurveyFormFactory(this.objContext);

                // Only active definitions are searched; an inactive definition with the same
                // FormID counts as not found.
                IEntityObjectList<ListScantronSurveyForm> formDefinitions = formFactory.Find("Inactive=false");
                
                // Locate the form associated with the surveys formID

                foreach (ListScantronSurveyForm item in formDefinitions)
                {
                    // The first exact, case-sensitive match wins; later definitions with the same
                    // FormID are ignored.
                    if (item.FormID == formID)
                    {
                        formDefinition = item;
                        break;
                    }

                }

                if (formDefinition != null)
                {
                    // The entry links the patient to the survey the form maps to; every response
                    // saved below points at its id.
                    RelSurveyPatient relSurveyPatient = utils.CreateRelSurveyPatientEntry(patient.PersonUid, formDefinition.SurveyUid);
                    relSurveyPatient.EffectiveDate = System.DateTime.Now;
                    // Expiration copies the effective value, so both hold the same instant.
                    relSurveyPatient.ExpirationDate = relSurveyPatient.EffectiveDate;
                    relSurveyPatient.OneTime = true;

                    // Each field row names an XML node and ties it to one question, answer,
                    // section and survey; fields whose node is absent from the document are
                    // skipped.
                    foreach (ListScantronSurveyFormFields field in formDefinition.ListScantronSurveyFormFieldsScantronSurveyForm)
                    {

                        node = utils.GetNode(doc, field.Name);

                        if (node != null)
                        {

                            // Find out which question and answer are related to this node (survey item)
                            if (field.SurveyQuestion.SurveyControlType.Name == "CHECKBOX" ||
                                field.SurveyQuestion.SurveyControlType.Name == "RADIOBUTTON" ||
                                field.SurveyQuestion.SurveyControlType.Name == "TIMEFRAME")
                            {
                                // Only the exact strings Yes or 1 count as marked; for example No,
                                // 0, yes or an empty node saves nothing.
                                if (node.InnerText == "Yes" || node.InnerText == "1")
                                {

                                    string answerText;

                                    // The stored text comes from the linked answer when there is
                                    // one, otherwise from the survey answer's own name.
                                    if (field.SurveyAnswer.Answer == null)
                                    {
                                        answerText = field.SurveyAnswer.Name;
                                    }
                                    else
                                    {
                                        answerText = field.SurveyAnswer.Answer.Name;
                                    }


                                    SaveResponse(field.SurveyQuestion, field.SurveyAnswer, relSurveyPatient.RelSurveyPatientUid, patient.PersonUid,
                                        field.SurveyUid, field.SurveySection.SurveySectionUid, answerText, null, this.objContext);
                                }
                            }
                            else if (field.SurveyQuestion.SurveyControlType.Name == "TEXT") // Handle text answered field types
                            {
                                // Text fields save the raw node text against the field's fixed
                                // answer, and an empty node saves nothing. Control types other
                                // than these four are ignored.
                                if (node.InnerText != "")
                                {
                                    SaveResponse(field.SurveyQuestion, field.SurveyAnswer, relSurveyPatient.RelSurveyPatientUid, patient.PersonUid,
                                        field.SurveyUid, field.SurveySection.SurveySectionUid, node.InnerText, null, objContext);
                                }
                            }
                        }

                    }

                    // Files are attached to the survey entry whether or not any response was
                    // saved, so they do not stay in their folders once the entry is completed.
                    HandleAttachments(patient, xmlFile, imageFilesPath, "Patient Paper Questionnaire", true, relSurveyPatient.RelSurveyPatientUid);

                    // The entry is marked completed only after all responses and attachments were
                    // added.
                    relSurveyPatient.Completed = true;
                    relSurveyPatient.CompletionDate = System.DateTime.Now;
                    relSurveyPatient.Imported = false;

                    // Commits the entry and its responses; ProcessSurvey saves the context again
                    // after this returns.
                    this.objContext.SaveChanges(true);

                    return patient;
                }
                else
                {
                    // HandleError throws, so this branch does not actually return null.
                    HandleError(string.Format("Questionnaire Error - The form ID, '{0}' is not valid! Check your configuration or your Scantron template defintion to make sure they match.", formID), xmlFile);
                    return null;
                }
            }
            else
            {
                // The message uses the patient ID read from the document, and the file is moved to
                // the invalid folder.
                HandleError(string.Format("Questionnaire Error - Patient ID, {0}, is not a valid ID in {1}", utils.GetPatientID(doc), xmlFile), xmlFile);
            }

            return null;
        }

        /// <summary>
        /// Applies a demographics form. It returns the patient only when the saved record reports a
        /// change, after attaching the image and XML to the patient. When nothing changed it
        /// notifies the user and returns null, so ProcessSurvey deletes the XML. An unknown patient
        /// or an empty mapping table goes to HandleError and throws.
        /// </summary>
        private Patient DemographicsSurvey(System.Xml.XmlDocument doc, string xmlFile, string imagePath)
        {
            Patient patient = null;
            
            patient = utils.GetPatient(doc, patientFactory);
            
            if (patient != null)
            {
                // This check keeps AnalyzeScantronDemographicsFormValues from indexing an empty
                // mapping list at row 0.
                if (demographicsSurveyList != null && demographicsSurveyList.Count > 0)
                {
                    DemographicsRec demo = AnalyzeScantronDemographicsFormValues(patient, doc);

                    if (demo != null)
                    {
                        demo.Save(patient.PersonUid, this.objContext);

                        // Modified decides the outcome: true attaches the files and returns the
                        // patient, false discards the survey.
                        if (demo.Modified)
                        {
                            this.HandleAttachments(patient, xmlFile, imagePath, "Patient Paper Questionnaire", false, Guid.Empty);

                            return patient;
                        }
                        else
                        {
                            // A notification, not an error: the file is not moved aside but
                            // deleted by ProcessSurvey, and ScanFiles then sends a second notice
                            // for the same file.
                            this.SendUserMessage(jobHist,
                                string.Format(JOBNAME + "No changes were detected for patient, {0}, External Id={1}, in the demographics survey xml file, {2}. The survey was discarded.",
                                patient.Person.Name,
                                utils.GetPatientID(doc),
                                this.currentXMLFilename), false);
                        }
                    }
                }
                else
                {
                    // Throws, since the mapping table has no rows.
                    HandleError(DEMOGRAPHICSERR + "Demographics Survey List Table is not present in the database", this.currentXMLFilename);
                }
            }
            else
            {
                HandleError(string.Format(DEMOGRAPHICSERR + "Patient ID={0} is not a valid ID in {1}", this.utils.GetPatientID(doc), this.currentXMLFilename), this.currentXMLFilename);
            }

            return null;
           
        }

        /// <summary>
        /// Builds a demographics record for the patient from the XML. Row 0 of the mapping table
        /// supplies, for each demographic field, the name of the XML node to read; absent or empty
        /// nodes leave that field as the DemographicsRec constructor set it. Invalid gender, birth
        /// date or SSN values throw through HandleError, while unknown marital status, race,
        /// ethnicity, language, dominant hand, phone type or pharmacy values are skipped without an
        /// error. It never returns null.
        /// </summary>
        private DemographicsRec AnalyzeScantronDemographicsFormValues(Patient patient, System.Xml.XmlDocument surveyDoc)
        {
            XmlNode node = null;
            DemographicsRec demoRec = new DemographicsRec(patient.PersonUid, objContext);

            ScantronDemographicsSurveyFactory factory = new ScantronDemographicsSurveyFactory(objContext);
            // Fresh read of the mapping table; only the first row is used, so extra rows have no
            // effect.
            IEntityObjectList<ScantronDemographicsSurvey> demoList = factory.FindAllObjects();

            // Get prefix
            node = utils.GetNode(surveyDoc, demoList[0].Prefix);
            if (node != null && node.InnerText.Length > 0) { demoRec.Prefix = node.InnerText; }

            // Get firstname
            node = utils.GetNode(surveyDoc, demoList[0].FirstName);
            if (node != null && node.InnerText.Length > 0) { demoRec.FirstName = node.InnerText; }

            // Get middlename
            node = utils.GetNode(surveyDoc, demoList[0].MiddleName);
            if (node != null && node.InnerText.Length > 0) { demoRec.MiddleName = node.InnerText; }

            // Get lastname
            node = utils.GetNode(surveyDoc, demoList[0].LastName);
            if (node != null && node.InnerText.Length > 0) { demoRec.LastName = node.InnerText; }

            // Get suffix
            node = utils.GetNode(surveyDoc, demoList[0].Suffix);
            if (node != null && node.InnerText.Length > 0) { demoRec.Suffix = node.InnerText; }

            // Get alias first name

            node = utils.GetNode(surveyDoc, demoList[0].AkaFirstName);
            if (node != null && node.InnerText.Length > 0) { demoRec.AkaFirstName = node.InnerText; }

            // Get alias last name

            node = utils.GetNode(surveyDoc, demoList[0].AkaLastName);
            if (node != null && node.InnerText.Length > 0) { demoRec.AkaLastName = node.InnerText; }

            // Get Gender Uid
            node = utils.GetNode(surveyDoc, demoList[0].Gender);

            if (node != null && node.InnerText.Length > 0)
            {
                // Looked up by the node text; no match stops the file through HandleError.
                ListGender listGender = utils.GetGender(node.InnerText);

                if (listGender != null)
                {
                    demoRec.GenderUid = listGender.GenderUid;
                }
                else 
                {
                    HandleError(string.Format(DEMOGRAPHICSERR + "Gender is invalid in {0}", currentXMLFilename), currentXMLFilename);
                }
                

            }

            // Get Birthdate
            node = utils.GetNode(surveyDoc, demoList[0].Birthdate);
            if (node != null && node.InnerText.Length > 0)
            {
                if (utils.IsValidDate(node.InnerText))
                {
                    // DateTime.Parse uses the current culture, so the accepted order of day and
                    // month depends on the server settings.
                    DateTime dob = DateTime.Parse(node.InnerText);

                    // Is date in future

                    if (dob.Date > DateTime.Today.Date)
                    {
                        HandleError(string.Format(DEMOGRAPHICSERR + "Invalid date of birth in {0}. Reason: Date is in the future", this.currentXMLFilename), this.currentXMLFilename);
                    }

                    demoRec.Birthdate = dob;
                }
                else
                {
                    HandleError(string.Format(DEMOGRAPHICSERR + "Invalid date of birth in {0}. Reason: Date is not a valid date", currentXMLFilename), currentXMLFilename);
                }

            }

            // Get marital Uid
            node = utils.GetNode(surveyDoc, demoList[0].MaritalStatus);
            if (node != null && node.InnerText.Length > 0)
            {
                // An unknown value leaves the marital status as the record holds it, without an
                // error.
                ListMaritalStatus maritalStatus = utils.GetMaritalStatus(node.InnerText);
                if (maritalStatus != null)
                {
                    demoRec.MaritalStatusUid = maritalStatus.MaritalStatusUid;
                }

            }

            // Get Race Uid
            node = utils.GetNode(surveyDoc, demoList[0].Race);
            if (node != null && node.InnerText.Length > 0)
            {
                ListRace race = utils.GetRace(node.InnerText);
                if (race != null)
                {
                    demoRec.RaceUid = race.RaceUid;
                }

            }

            // Get Hispanic flag
            node = utils.GetNode(surveyDoc, demoList[0].Hispanic);
            if (node != null && node.InnerText.Length > 0)
            {
                // Exactly Yes sets true; any other non-empty text, such as No or yes, sets false.
                bool hispanic = node.InnerText == "Yes" ? true : false;
                demoRec.Hispanic = hispanic;
            }

            // Get Ethnicity Uid
            node = utils.GetNode(surveyDoc, demoList[0].Ethnicity);
            if (node != null && node.InnerText.Length > 0)
            {
                ListEthnicity ethnicity = utils.GetEthicity(node.InnerText);
                if (ethnicity != null)
                {
                    demoRec.EthnicityUid = ethnicity.EthnicityUid;
                }

            }

            // Get Language Uid
            node = utils.GetNode(surveyDoc, demoList[0].Language);
            if (node != null && node.InnerText.Length > 0)
            {
                ListLanguage language = utils.GetLanguage(node.InnerText);
                // A result with an empty id is treated like no match.
                if (language != null && language.LanguageUid != Guid.Empty)
                {
                    demoRec.LanguageUid = language.LanguageUid;
                }

            }

            // Get Dominant Hand Uid
            node = utils.GetNode(surveyDoc, demoList[0].DominantHand);
            if (node != null && node.InnerText.Length > 0)
            {
                ListDominantHand dh = utils.GetDominantHand(node.InnerText);
                if (dh != null && dh.DominantHandUid != Guid.Empty)
                {
                    demoRec.DominantHandUid = dh.DominantHandUid;
                }
            }

            // SSN
            node = utils.GetNode(surveyDoc, demoList[0].SocialSecurityNumber);
            if (node != null && node.InnerText.Length > 0)
            {
                // Dashes are removed before the length check, so 123-45-6789 and 123456789 both
                // become 123456789, while 12345-678 becomes 8 characters and is rejected.
                string ssn = node.InnerText.Replace("-", "");

                if (ssn.Length == SSN_MAX_LEN)
                {

                    // Regroups as 3-2-4: 123456789 becomes 123-45-6789.
                    string format = ssn.Substring(0, 3) + "-" + ssn.Substring(3, 2) + "-" + ssn.Substring(5, 4);

                    demoRec.SocialSecurityNumber = format;
                }
                else
                {
                    HandleError(DEMOGRAPHICSERR + "Social security number must be 9 digits.", currentXMLFilename);
                }

            }

            // Address1

            node = utils.GetNode(surveyDoc, demoList[0].Address1Line1);
            if (node != null && node.InnerText.Length > 0)
            {
                // Address lines are set one by one, so a form can fill some of them and leave the
                // others as the record holds them.
                demoRec.Address1.Address1 = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Address1Line2);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Address1.Address2 = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Address1City);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Address1.City = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Address1State);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Address1.State = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Address1Zip);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Address1.Zip = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Address1Country);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Address1.Country = node.InnerText;
            }

            // Address2
            node = utils.GetNode(surveyDoc, demoList[0].Address2Line1);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Address2.Address1 = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Address2Line2);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Address2.Address2 = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Address2City);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Address2.City = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Address2State);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Address2.State = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Address2Zip);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Address2.Zip = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Address2Country);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Address2.Country = node.InnerText;
            }

            // Phone1

            node = utils.GetNode(surveyDoc, demoList[0].Phone1Number);
            if (node != null && node.InnerText.Length > 0)
            {
                // Number and type are read separately; a type that does not resolve leaves
                // PhoneTypeUid as it was while the number is still stored.
                demoRec.Phone1.PhoneNumber = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Phone1Type);
            if (node != null && node.InnerText.Length > 0)
            {
                ListPhoneType type = utils.GetPhoneType(node.InnerText);
                if (type != null)
                {
                    demoRec.Phone1.PhoneTypeUid = type.PhoneTypeUid;
                }
            }

            node = utils.GetNode(surveyDoc, demoList[0].Phone2Number);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Phone2.PhoneNumber = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Phone2Type);
            if (node != null && node.InnerText.Length > 0)
            {
                ListPhoneType type = utils.GetPhoneType(node.InnerText);
                if (type != null)
                {
                    demoRec.Phone2.PhoneTypeUid = type.PhoneTypeUid;
                }
            }

            node = utils.GetNode(surveyDoc, demoList[0].Phone3Number);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Phone3.PhoneNumber = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Phone3Type);
            if (node != null && node.InnerText.Length > 0)
            {
                ListPhoneType type = utils.GetPhoneType(node.InnerText);
                if (type != null)
                {
                    demoRec.Phone3.PhoneTypeUid = type.PhoneTypeUid;
                }
            }

            node = utils.GetNode(surveyDoc, demoList[0].Phone4Number);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Phone4.PhoneNumber = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Phone4Type);
            if (node != null && node.InnerText.Length > 0)
            {
                ListPhoneType type = utils.GetPhoneType(node.InnerText);
                if (type != null)
                {
                    demoRec.Phone4.PhoneTypeUid = type.PhoneTypeUid;
                }
            }

            node = utils.GetNode(surveyDoc, demoList[0].Email1);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Email1 = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].Email2);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.Email2 = node.InnerText;
            }

            // Drivers License

            node = utils.GetNode(surveyDoc, demoList[0].DriverLicenseNumber);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.DriverLicenseNumber = node.InnerText;
            }

            node = utils.GetNode(surveyDoc, demoList[0].DriverLicenseState);
            if (node != null && node.InnerText.Length > 0)
            {
                demoRec.DriverLicenseState = node.InnerText;
            }

            // Pharmacy
            node = utils.GetNode(surveyDoc, "Field_Pharmacy");
            if (node != null && node.InnerText.Length > 0)
            {
                ListPharmacy pharm = utils.GetPharmacy(node.InnerText);

                // Only a pharmacy with a non-empty id is applied.
                if (pharm != null && pharm.PharmacyUid != Guid.Empty)
                {
                    demoRec.SetPharmacy(pharm.PharmacyUid, true);
                }

            }

            return demoRec;
        }

        /// <summary>
        /// Error exit for file processing: it moves the file to the invalid folder when one is
        /// given, adds that folder to the message and always throws, so callers rely on it never
        /// returning.
        /// </summary>
        private void HandleError(string msg, string fileToMove)
        {
            if (fileToMove != null)
            {
                this.MoveFileToInvalidDir(fileToMove);

                msg = string.Format("{0}. The xml file has been moved to {1}.", msg, invalidSurveyFilesPath);
            }

            throw new Exception(msg);
        }


        /// <summary>
        /// Copies with overwrite and then deletes the source, so a file of the same name already in
        /// the invalid folder is replaced. When the folder does not exist nothing happens and the
        /// file stays in the export folder.
        /// </summary>
        private void MoveFileToInvalidDir(string fileToMove)
        {
            if(Directory.Exists(invalidSurveyFilesPath))
            {
                string xmlFilename = Path.GetFileName(fileToMove);
                string dest = invalidSurveyFilesPath + "\\" + xmlFilename;

                File.Copy(fileToMove, dest, true);
                File.Delete(fileToMove);
            }

        }

        /// <summary>
        /// Reads the survey path entries and processes the XML files of an active entry whose
        /// export folder exists, one file at a time in the order Directory.GetFiles returns them. A
        /// missing export folder sends a failure notice instead of processing.
        /// </summary>
        private void ScanFiles()
        {

            SurveyPathInfoFactory pathFactory = new SurveyPathInfoFactory(objContext);

            if (pathFactory != null)
            {
                IEntityObjectList<SurveyPathInfo> pathInfoList = pathFactory.FindAllObjects();

                if (pathInfoList != null)
                {
                    if (logger.IsInfoEnabled)
                    {
                        // Logs how many path entries exist, active or not.
                        logger.Info("There are " + pathInfoList.Count.ToString() + " Scantron surveypath info objects defined.");
                    }

                    foreach (SurveyPathInfo item in pathInfoList)
                    {
                        if (item != null)
                        {
                            // Inactive entries are skipped without notice.
                            if (!item.Inactive)
                            {
                                if (logger.IsInfoEnabled)
                                {
                                    logger.Info("Processing Scantron Questionnaire PathInfo: " + item.Name);
                                }

                                if (Directory.Exists(item.XmlExportPath))
                                {
                                    // Only files with the xml extension are picked up; images are
                                    // found later through the entry's ScannedImagesPath.
                                    string[] files = Directory.GetFiles(item.XmlExportPath, "*.xml");

                                    if (files.Length > 0)
                                    {
                                        foreach (string xmlFile in files)
                                        {
                                            // Set before ProcessSurvey because its cleanup and the
                                            // demographics error paths read these fields rather
                                            // than the parameter.
                                            currentXMLFilename = xmlFile;
                                            this.invalidSurveyFilesPath = item.InvalidSurveyFilesPath;

                                            if (logger.IsInfoEnabled)
                                            {
                                                logger.Info("Processing Scantron export file: " + xmlFile);
                                            }

                                            // False means the file was discarded without an error;
                                            // exceptions from ProcessSurvey are not caught here
                                            // and stop the loop.
                                            if (!ProcessSurvey(xmlFile, item.ScannedImagesPath))
                                            {
                                                SendUserMessage(this.jobHist, 
                                                    string.Format("The Scantron XML survey file, {0}, was processed but will not be applied.", xmlFile), false);
                                            }

                                        }
                                        return;
                                    }
                                    else
                                    {
                                        if (logger.IsInfoEnabled)
                                        {
                                            logger.Info("There are no survey files to be processed in: " + item.XmlExportPath);
                                        }
                                        return;
                                    }
                                }
                                else
                                {
                                    // Passes true, unlike the per-file notices, since no file from
                                    // this entry can be processed.
                                    SendUserMessage(jobHist,
                                        string.Format("Invalid Scantron export path - {0}. Scantron survey files cannot be processed until a valid path is defined!", item.XmlExportPath), true);

                                    return;
                                }
                            }
                            
                        }

                       
                    }
                }
                else
                {
                    if (logger.IsInfoEnabled)
                    {
                        logger.Info("There are no Scantron survey pathinfo objects defined!");
                        return;
                    }
                }
            }
            else
            {
                SendUserMessage(this.jobHist, "Failed to create the SurveyPathInfoFactory object!", true);

                if (logger.IsInfoEnabled)
                {
                    logger.Info("Failed to create the SurveyPathInfoFactory object!");
                }
            }

        }
    }
}
