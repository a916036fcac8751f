using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Xml;
using System.Security.Principal;

using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Context;
using cyviRix.Framework.Security;
using cyviRix.Framework.Service;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;

using Neo.Core.Qualifiers;
using Neo.Framework;
using Neo.Core;

namespace PRMIntegrationService
{
    /// <summary>
    /// Summary description for Document
    /// </summary>
    [WebService(Namespace = "http://cyviRix.Net/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]

    public class Document : System.Web.Services.WebService
    {
        #region TEST Methods
        /// <summary>
        /// This method is for TESTING purposes only
        /// It attempts to make a login to the web server
        /// </summary>
        /// <returns>returns the login result as an xml document</returns>

        [WebMethod(EnableSession = true)]
        public XmlDocument Test_Login()
        {
            // Parameters are logged before any work, so a call that fails still leaves a trace.
            Common.WriteLog("Method Parameters", "<NONE>");

            try
            {
                // Login assigns returnData on every path, with either the login result or an error
                // document.
                XmlDocument returnData = null;
                this.Login(ref returnData);
                Common.WriteLog("Result XML", returnData);
                return returnData;
            }
            catch (Exception ex)
            {
                XmlDocument error = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", error);
                return error;
            }
        }


        #endregion

        /// <summary>
        /// Logs into the web server.
        /// </summary>
        /// <param name="returnData">This is the variable into which to set the resulting xml document.</param>
        /// <returns>true if the login succeeded</returns>
        [WebMethod(EnableSession = true)]
        public bool Login(ref XmlDocument returnData)
        {
            // Every exception becomes false plus an error document in returnData, so callers must
            // check both values.
            Common.WriteLog("Method Parameters", "<NONE>");

            try
            {
                Common interfaceCommon = new Common(this);
                bool loggedIn = interfaceCommon.Login(ref returnData);
                Common.WriteLog("Result XML", returnData);
                return loggedIn;
            }
            catch (Exception ex)
            {
                returnData = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", returnData);
                return false;
            }
        }

        /// <summary>
        /// This method is for TESTING purposes only
        /// It asks the web server for its document type list
        /// </summary>
        /// <returns>returns the document types as an xml document</returns>

        [WebMethod(EnableSession = true)]
        public XmlDocument Test_DocumentTypeList()
        {
            Common.WriteLog("Method Parameters", "<NONE>");

            try
            {
                XmlDocument result = null;
                // DocumentTypeList assigns result on every path, including failure.
                this.DocumentTypeList(ref result);
                Common.WriteLog("Result XML", result);
                return result;
            }
            catch (Exception ex)
            {
                XmlDocument error = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", error);
                return error;
            }
        }

        /// <summary>
        /// List allowed attachment types for uploading documents.
        /// </summary>
        /// <param name="returnData">This is the variable into which to set the resulting xml document.</param>
        /// <returns></returns>
        [WebMethod(EnableSession = true)]
        public bool DocumentTypeList(ref XmlDocument returnData)
        {
            Common.WriteLog("Method Parameters", "<NONE>");

            try
            {
                bool returnValue = false;
                string PageName = "Document.DocumentTypeList";
                Common interfaceCommon = new Common(this);

                XmlDocument loginResults = new XmlDocument();
                //This is required to keep the proxies impersonation context with the GUI in effect.
                bool loggedIn = interfaceCommon.Login(ref loginResults);
                if (!loggedIn)
                {
                    returnData = loginResults;
                    return returnValue;
                }

                //DynamicQualifier doesn't accept a typename for some reason, so don't pass one in.
                DynamicQualifier qual = null;
                // Only active attachment types are listed.
                qual = new DynamicQualifier();
                qual.AppendCondition("Inactive", false);

                string result = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(interfaceCommon.ClientRuntimeContext.Server,
                                                                                      typeof(InterfaceExport),
                                                                                      "ExportQualifier",
                                                                                      PageName, "ListAttachmentType", qual, false);

                XmlDocument xmlResult = new XmlDocument();
                xmlResult.LoadXml(result);
                returnValue = true;

                returnData = xmlResult;

                Common.WriteLog("Result XML", xmlResult);

                return returnValue;
            }
            catch (Exception ex)
            {
                returnData = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", returnData);
                return false;
            }
        }

        #region PRMWebModules Methods

        /// <summary>
        /// This method is for TESTING purposes only
        /// It asks the web server for its message urgency list
        /// </summary>
        /// <returns>returns the message urgencies as an xml document</returns>

        [WebMethod(EnableSession = true)]
        public XmlDocument Test_MessageUrgencyList()
        {
            Common.WriteLog("Method Parameters", "<NONE>");

            try
            {
                XmlDocument result = null;
                this.MessageUrgencyList(ref result);
                return result;
            }
            catch (Exception ex)
            {
                XmlDocument error = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", error);
                return error;
            }
        }

        /// <summary>
        /// This method asks the web server for its message urgency list
        /// * Test_MessageUrgencyList
        /// </summary>
        /// <param name="returnData">This is the variable into which to set the resulting xml document</param>
        /// <returns>returns the message urgencies as an xml document</returns>

        [WebMethod(EnableSession = true)]
        public bool MessageUrgencyList(ref XmlDocument returnData)
        {
            Common.WriteLog("Method Parameters", "<NONE>");

            try
            {
                bool returnValue = false;
                string PageName = "Document.MessageUrgencyList";

                Common interfaceCommon = new Common(this);

                XmlDocument loginResults = new XmlDocument();
                //This is required to keep the proxies impersonation context with the GUI in effect.
                bool loggedIn = interfaceCommon.Login(ref loginResults);
                if (!loggedIn)
                {
                    returnData = loginResults;
                    return returnValue;
                }

                //DynamicQualifier doesn't accept a typename for some reason, so don't pass one in.
                DynamicQualifier qual = new DynamicQualifier();
                // Only active message urgencies are listed.
                qual.AppendCondition("Inactive", false);

                string result = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(interfaceCommon.ClientRuntimeContext.Server,
                                                                                      typeof(InterfaceExport),
                                                                                      "ExportQualifier",
                                                                                      PageName, "ListMessageUrgency", qual, false);

                XmlDocument xmlResult = new XmlDocument();
                xmlResult.LoadXml(result);
                returnValue = true;

                returnData = xmlResult;
                Common.WriteLog("Result XML", xmlResult);

                return returnValue;
            }
            catch (Exception ex)
            {
                returnData = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", returnData);
                return false;
            }
        }

        /// <summary>
        /// This method is for TESTING purposes only
        /// It asks the web server for its users of which match the given search data
        /// </summary>
        /// <param name="stringXmlSearchData">This is the search data in xml format</param>
        /// <returns>returns the users as an xml document</returns>

        [WebMethod(EnableSession = true)]
        public XmlDocument Test_PRMUsers(string stringXmlSearchData)
        {
            Common.WriteLog("Method Parameters", stringXmlSearchData);

            try
            {
                Common interfaceCommon = new Common(this);
                XmlDocument searchData = null;
                // Blank or whitespace-only input means no search data, so only the Inactive filter
                // applies and every active user is returned.
                if (!(string.IsNullOrEmpty(stringXmlSearchData.Trim())))
                {
                    searchData = new XmlDocument();
                    searchData.LoadXml(stringXmlSearchData);
                }
                XmlDocument result = null;
                this.PRMUsers(searchData, ref result);
                Common.WriteLog("Result XML", result);
                return result;
            }
            catch (Exception ex)
            {
                XmlDocument error = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", error);
                return error;
            }
        }

        /// <summary>
        /// This method asks the web server for its users of which match the given search data
        /// * Test_PRMUsers
        /// </summary>
        /// <param name="searchData">This is the search data in xml format (uses XmlDocument not string).</param>
        /// <param name="returnData">This is the variable into which to set the resulting xml document.</param>
        /// <returns>returns the users as an xml document</returns>

        [WebMethod(EnableSession = true)]
        public bool PRMUsers(XmlDocument searchData, ref XmlDocument returnData)
        {
            Common.WriteLog("Method Parameters", searchData);

            try
            {
                bool returnValue = false;
                Common interfaceCommon = new Common(this);

                XmlDocument loginResults = new XmlDocument();
                //This is required to keep the proxies impersonation context with the GUI in effect.
                bool loggedIn = interfaceCommon.Login(ref loginResults);
                if (!loggedIn)
                {
                    returnData = loginResults;
                    return returnValue;
                }

                string PageName = "Document.UserPRM";

                DynamicQualifier qual = null;
                // With null search data every lookup is skipped, and the group stays empty.
                qual = ReformatXmlSearchToSQLQualifier(searchData);

                qual.AppendCondition("Inactive", false);

                string result = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(interfaceCommon.ClientRuntimeContext.Server,
                                                                                      typeof(InterfaceExport),
                                                                                      "ExportQualifier",
                                                                                      PageName, "UserPRM", qual, false);

                XmlDocument xmlResult = new XmlDocument();
                xmlResult.LoadXml(result);
                returnValue = true;

                returnData = xmlResult;
                Common.WriteLog("Result XML", xmlResult);

                return returnValue;
            }
            catch (Exception ex)
            {
                returnData = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", returnData);
                return false;
            }
        }

        /// <summary>
        /// This method is for TESTING purposes only
        /// It asks the web server for its patients of which match the given search data
        /// </summary>
        /// <param name="stringXmlSearchData">This is the search data in xml format</param>
        /// <returns>returns the patients as an xml document</returns>

        [WebMethod(EnableSession = true)]
        public XmlDocument Test_PatientDemographics(string stringXmlSearchData)
        {
            Common.WriteLog("Method Parameters", stringXmlSearchData);

            try
            {
                Common interfaceCommon = new Common(this);
                XmlDocument searchData = new XmlDocument();
                searchData.LoadXml(stringXmlSearchData);

                XmlDocument result = null;
                this.PatientDemographics(searchData, ref result);
                return result;
            }
            catch (Exception ex)
            {
                XmlDocument error = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", error);
                return error;
            }
        }

        /// <summary>
        /// This method asks the web server for its patients of which match the given search data
        /// * Test_PatientDemographics
        /// </summary>
        /// <param name="searchData">This is the search data in xml format (uses XmlDocument not string).</param>
        /// <param name="returnData">This is the variable into which to set the resulting xml document.</param>
        /// <returns>returns the patients as an xml document</returns>

        [WebMethod(EnableSession = true)]
        public bool PatientDemographics(XmlDocument searchData, ref XmlDocument returnData)
        {
            Common.WriteLog("Method Parameters", searchData);

            try
            {
                bool returnValue = false;
                Common interfaceCommon = new Common(this);
                XmlDocument loginResults = new XmlDocument();
                //This is required to keep the proxies impersonation context with the GUI in effect.
                bool loggedIn = interfaceCommon.Login(ref loginResults);
                if (!loggedIn)
                {
                    returnData = loginResults;
                    return returnValue;
                }

                string PageName = "Document.Patient";

                DynamicQualifier qual = null;
                qual = ReformatXmlSearchToSQLQualifier(searchData);

                // Patient searches need at least one criterion, so an empty request never lists
                // every patient.
                if (string.IsNullOrEmpty(qual.Predicates))
                {
                    returnData = InterfaceXmlExceptions.FormatError("108", "One or more search criteria must be provided for patient searches.");
                    return false;
                }

                qual.AppendCondition("Inactive", false);

                string result = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(interfaceCommon.ClientRuntimeContext.Server,
                                                                                      typeof(InterfaceExport),
                                                                                      "ExportQualifier",
                                                                                      PageName, "Patient", qual, false);

                XmlDocument xmlResult = new XmlDocument();
                xmlResult.LoadXml(result);
                // The export can report failure as a root element named exception instead of
                // throwing. That maps to false while the document is still returned.
                if (xmlResult.FirstChild != null && string.Compare(xmlResult.FirstChild.Name, "exception", true) == 0)
                {
                    returnValue = false;
                }
                else
                {
                    returnValue = true;
                }

                returnData = xmlResult;

                Common.WriteLog("Result XML", xmlResult);

                return returnValue;
            }
            catch (Exception ex)
            {
                returnData = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", returnData);
                return false;
            }
        }

        /// <summary>
        /// This method is for TESTING purposes only
        /// It asks the web server for patients service dates of which match the given search data
        /// </summary>
        /// <param name="stringXmlSearchData">This is the search data in xml format</param>
        /// <returns>returns the patients service dates as an xml document</returns>

        [WebMethod(EnableSession = true)]
        public XmlDocument Test_PatientDateOfService(string stringXmlSearchData)
        {
            Common.WriteLog("Method parameters", stringXmlSearchData);

            try
            {
                Common interfaceCommon = new Common(this);
                XmlDocument searchData = new XmlDocument();
                searchData.LoadXml(stringXmlSearchData);

                XmlDocument result = null;
                this.PatientDateOfService(searchData, ref result);
                Common.WriteLog("Result XML", result);
                return result;
            }
            catch (Exception ex)
            {
                XmlDocument error = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", error);
                return error;
            }
        }

        /// <summary>
        /// This method asks the web server for patients associated service dates of which match the given search data
        /// * Test_PatientDateOfService
        /// </summary>
        /// <param name="searchData">This is the search data in xml format (uses XmlDocument not string).</param>
        /// <param name="returnData">This is the variable into which to set the resulting xml document.</param>
        /// <returns>returns the patients as an xml document</returns>

        [WebMethod(EnableSession = true)]
        public bool PatientDateOfService(XmlDocument searchData, ref XmlDocument returnData)
        {
            Common.WriteLog("Method Parameters", searchData);

            try
            {
                bool returnValue = false;

                Common interfaceCommon = new Common(this);

                XmlDocument loginResults = new XmlDocument();
                //This is required to keep the proxies impersonation context with the GUI in effect.
                bool loggedIn = interfaceCommon.Login(ref loginResults);
                if (!loggedIn)
                {
                    returnData = loginResults;
                    return returnValue;
                }
                string PageName = "Document.ServiceDatesAndOrders";

                DynamicQualifier qual = null;
                qual = ReformatXmlSearchToSQLQualifier(searchData);
                // Same rule as the patient search, with error 325. No Inactive condition is added
                // for visits.
                if (string.IsNullOrEmpty(qual.Predicates))
                {
                    returnData = InterfaceXmlExceptions.FormatError("325", "One or more search criteria must be provided for patient service date searches.");
                    return false;
                }


                string result = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(interfaceCommon.ClientRuntimeContext.Server,
                                                                                      typeof(InterfaceExport),
                                                                                      "ExportQualifier",
                                                                                      PageName, "Visit", qual, false);

                XmlDocument xmlResult = new XmlDocument();
                xmlResult.LoadXml(result);
                returnValue = true;

                returnData = xmlResult ;

                Common.WriteLog("Result XML", xmlResult);

                return returnValue;
            }
            catch (Exception ex)
            {
                returnData = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", returnData);
                return false;
            }
        }


        /// <summary>
        /// This method uploads a document.
        /// </summary>
        /// <param name="documentData">This is the document description in xml format (uses XmlDocument not string).</param>
        /// <param name="document">The document content.</param>
        /// <param name="returnData">This is the variable into which to set the resulting xml document.</param>
        /// <returns>returns true or false</returns>

        [WebMethod(EnableSession = true)]
        public bool DocumentUpload(XmlDocument documentData, byte[] document, ref XmlDocument returnData)
        {
            Common.WriteLog("Method Parameters", documentData);

            try
            {
                bool returnValue = false;
                Common interfaceCommon = new Common(this);
                XmlDocument returnValueXMLDocument = new XmlDocument();

                returnData = returnValueXMLDocument;

                XmlDocument loginResults = new XmlDocument();
                //This is required to keep the proxies impersonation context with the GUI in effect.
                bool loggedIn = interfaceCommon.Login(ref loginResults);
                if (!loggedIn)
                {
                    returnData = loginResults;
                    return returnValue;
                }

                // Passes the SID that Login stored just above along with the upload.
                string sid = Session["SID"].ToString();

                string result = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(interfaceCommon.ClientRuntimeContext.Server,
                                                                                      typeof(InterfaceImport),
                                                                                      "ImportAttachments",
                                                                                      document,
                                                                                      documentData.OuterXml,
                                                                                      sid);

                returnData = new XmlDocument();
                returnData.LoadXml(result);
                Common.WriteLog("Result XML", returnData);

                return true;
            }
            catch (Exception ex)
            {
                returnData = InterfaceXmlExceptions.GetException(ex, null);
                Common.WriteLog("Exception", returnData);
                return false;
            }
        }
        #endregion


        /// <summary>
        /// Test method to figure out where the log is.
        /// </summary>
        /// <returns></returns>
        [WebMethod(EnableSession = true)]
        public string Test_GetLogLocation()
        {
            return Common.GetLogLocation();
        }


        /// <summary>
        /// Reformats the XML search to SQL qualifier.
        /// </summary>
        /// <param name="searchData">The search data.</param>
        /// <returns></returns>
        protected DynamicQualifier ReformatXmlSearchToSQLQualifier(XmlDocument searchData)
        {
            // Every recognised element is ANDed inside one group. Patient and user element names
            // share this one map, so a request may mix them, and both PatientLastName and
            // UserLastName target Person.LastName.
            DynamicQualifier qual = new DynamicQualifier();

            qual.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
            
            FindAndAppendQualifier(searchData, "PatientID", "ExternalID", ref qual, true);
            FindAndAppendQualifier(searchData, "PatientLastName", "Person.LastName", ref qual, true);
            FindAndAppendQualifier(searchData, "PatientFirstName", "Person.FirstName", ref qual, true);
            FindAndAppendQualifier(searchData, "MedicalRecordNumber", "MedicalRecordNumber", ref qual, true);
            FindAndAppendQualifier(searchData, "SocialSecurityNumber", "Person.SocialSecurityNumber", ref qual, true);
            // Birthdate is matched exactly after ReformatSearchData appends a time. The other
            // fields use prefix matching.
            FindAndAppendQualifier(searchData, "Birthdate", "Person.Birthdate", ref qual, false);

            FindAndAppendQualifier(searchData, "Username", "Login", ref qual, true);
            FindAndAppendQualifier(searchData, "ExternalID", "ExternalID", ref qual, true);
            FindAndAppendQualifier(searchData, "UserFirstName", "Person.FirstName", ref qual, true);
            FindAndAppendQualifier(searchData, "UserLastName", "Person.LastName", ref qual, true);

            // Names ending in uid become Guid equality in FindAndAppendQualifier.
            FindAndAppendQualifier(searchData, "PatientUid", "PatientUid", ref qual, true);

            qual.EndGroupCondition();

            return qual;
        }


        /// <summary>
        /// Finds the and append qualifier.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="itemName">Name of the item.</param>
        /// <param name="entityObjectAttribute">The entity object attribute.</param>
        /// <param name="qual">The qual.</param>
        protected void FindAndAppendQualifier(XmlDocument data, string itemName, string entityObjectAttribute, ref DynamicQualifier qual, bool useLikeMatching)
        {
            // A null document adds no condition.
            if (data == null)
            {
                return;
            }
            
            string node = GetNodeData(data, itemName);
            if (!(string.IsNullOrEmpty(node)))
            {
                // Any attribute ending in "uid", in any case, is compared as a Guid. new Guid
                // throws FormatException on malformed text, and the calling method's catch returns
                // that as an error document.
                if (entityObjectAttribute.EndsWith("uid", StringComparison.OrdinalIgnoreCase))
                {
                    Guid searchGuid = new Guid(node);
                    qual.AppendCondition(entityObjectAttribute, DynamicQualifier.ComparisonType.Equal, searchGuid);
                }
                else
                {
                    if (useLikeMatching)
                    {
                        // Prefix match: "Smi" becomes "Smi%".
                        qual.AppendCondition(entityObjectAttribute, DynamicQualifier.ComparisonType.Like, node + "%");
                    }
                    else
                    {
                        qual.AppendCondition(entityObjectAttribute, DynamicQualifier.ComparisonType.Equal, node);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the node data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="itemName">Name of the item.</param>
        /// <returns></returns>
        protected string GetNodeData(XmlDocument data, string itemName)
        {
            if (data == null)
            {
                return "";
            }

            string retval = "";
            // The descendant axis finds the first element with this name at any depth in the
            // document.
            XmlNode node = data.SelectSingleNode("descendant::" + itemName);

            // An element that is missing or empty counts as absent and yields "".
            if (node != null && !(string.IsNullOrEmpty(node.InnerText)))
            {
                retval = node.InnerText;
                retval = ReformatSearchData(retval, itemName);
            }
            return retval;
        }

        /// <summary>
        /// reformats search data for our prm query engine
        /// </summary>
        /// <param name="data">Current data</param>
        /// <param name="itemName">Requested item name</param>
        /// <returns>The reformatted data</returns>
        protected string ReformatSearchData(string data, string itemName)
        {
            string retval = "";

            // Example: "04/15/1980" becomes "04/15/1980 12:00".
            if (itemName == "Birthdate")
            {
                //This is assumed to be in "MM/DD/YYYY" format.
                retval = data + " 12:00";
            }
            else
            {
                retval = data;
            }

            return retval;
        }
    }
}
