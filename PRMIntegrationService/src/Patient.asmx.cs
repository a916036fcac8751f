/*
 * Exposes patient lookup, patient history, visit clinical summaries and complete-chart printing as
 * session-enabled ASMX web methods. Each method builds a Common over this service and logs in
 * first. It then casts the client runtime context to PRMServerPairContext and runs a named server
 * method through SyncTaskManagerClient.StartSyncTaskWithMethod, passing its arguments as a
 * positional object array. Methods returning XML load the server's string reply into an
 * XmlDocument, and any exception becomes error XML through InterfaceXmlExceptions.GetException.
 * Chart printing instead returns a fixed two-byte marker on failure. Qualifier values built here
 * from caller input pass through EscapeQualifierValue before they are quoted.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Xml;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;

namespace PRMIntegrationService
{
    [WebService(Namespace = "http://cyviRix.Net/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Patient : System.Web.Services.WebService
    {
        [WebMethod(EnableSession = true)]
        public XmlDocument FindPatient(string qualifier, string format)
        {
            try
            {
                Common iCommon = new Common(this);
                XmlDocument loginFailedXMLData = new XmlDocument();

                // Login fills loginFailedXMLData by reference when it fails, and that document is
                // returned as the response instead of throwing.
                if (iCommon.Login(ref loginFailedXMLData) == false)
                    return loginFailedXMLData;

                // The format check comes after login, so an unauthenticated caller gets the
                // login-failure XML rather than this error. The exception is caught below and
                // returned as error XML.
                if (string.IsNullOrEmpty(format))
                    throw new ApplicationException("You must specify a format for the output");

                // If the context is of another type, this cast throws, and the catch turns that
                // into error XML.
                PRMServerPairContext serverPairContext = (PRMServerPairContext)iCommon.ClientRuntimeContext;

                // The arguments are positional and must match the target method: output format,
                // entity name "Patient", the caller's qualifier passed through unchanged, and
                // false.
                String ret = SyncTaskManagerClient.StartSyncTaskWithMethod<String>(serverPairContext.Server,
                    typeof(InterfaceExport), "ExportUsingStringQualifier", new object[] { format, "Patient", qualifier, false });

                XmlDocument returnDocument = new XmlDocument();
                // If the server's reply is not well-formed XML, LoadXml throws and the caller
                // receives error XML instead.
                returnDocument.LoadXml(ret);
                return returnDocument;

            }
            catch (Exception ex)
            {

                // Passing null as the second argument still yields an XmlDocument, so every
                // failure reaches the caller as XML rather than as a SOAP fault.
                return cyviRix.Framework.Exceptions.InterfaceXmlExceptions.GetException(ex, null);
            }
        }

        [WebMethod(EnableSession = true)]
        public bool CheckIn(XmlDocument searchData, ref XmlDocument returnData)
        {
            bool success = false;
            returnData = new XmlDocument();
            return success;
        }

        /// <summary>
        ///     Gets the patient and insurance data of the patient matching the external patient ID.</summary>
        /// <param name="patientId">
        ///     A string containing the patient ID to be matched against the External Patient ID</param>
        /// <returns>
        ///     An XML containing the matched patient information</returns>
        [WebMethod(EnableSession = true)]
        public XmlDocument GetPatient(string patientId)
        {
            try
            {
                Common iCommon = new Common(this);
                XmlDocument loginFailedXMLData = new XmlDocument();

                if (iCommon.Login(ref loginFailedXMLData) == false)
                    return loginFailedXMLData;

                PRMServerPairContext serverPairContext = (PRMServerPairContext)iCommon.ClientRuntimeContext;

                // Example: patientId O'Brien becomes ExternalID='O''Brien'. A null patientId stays
                // null after escaping and concatenates as empty, giving ExternalID=''.
                String ret = SyncTaskManagerClient.StartSyncTaskWithMethod<String>(serverPairContext.Server,
                    typeof(InterfaceExport), "ExportUsingStringQualifier", new object[] { "PatientAndInsurance", "Patient", "ExternalID='" + EscapeQualifierValue(patientId) + "'", false });

                XmlDocument returnDocument = new XmlDocument();
                returnDocument.LoadXml(ret);
                return returnDocument;

            }
            catch (Exception ex)
            {
                return cyviRix.Framework.Exceptions.InterfaceXmlExceptions.GetException(ex, null);
            }
        }

        /// <summary>
        ///     Gets patient history, filtered by patient Uid and optionally by history group.</summary>
        /// <param name="patientUid">
        ///     GUID for the patient</param>
        /// <param name="historyGroupUid">
        ///     GUID for the history group</param>
        /// <returns>
        ///     XMLDocument in native proto-format</returns>
        [WebMethod(EnableSession = true)]
        public XmlDocument GetPatientHistory(string patientUid, string historyGroupUid)
        {
            try
            {
                Common iCommon = new Common(this);
                XmlDocument loginFailedXMLData = new XmlDocument();

                if (iCommon.Login(ref loginFailedXMLData) == false)
                    return loginFailedXMLData;

                PRMServerPairContext serverPairContext = (PRMServerPairContext)iCommon.ClientRuntimeContext;

                // Example: patientUid "a" gives PatientUid='a', and a historyGroupUid of "b"
                // extends it to PatientUid='a' AND HistoryGroupUid='b'.
                String qualifier = "PatientUid='" + EscapeQualifierValue(patientUid) + "'";

                // A null or empty historyGroupUid leaves the filter on patient only.
                if (!string.IsNullOrEmpty(historyGroupUid))
                {
                    qualifier = qualifier + " AND HistoryGroupUid='" + EscapeQualifierValue(historyGroupUid) + "'";
                }

                // Unlike the other exports, this one reads from "ViewPatientHistory" and uses the
                // "PatientHistory" output format.
                String ret = SyncTaskManagerClient.StartSyncTaskWithMethod<String>(serverPairContext.Server,
                    typeof(InterfaceExport), "ExportUsingStringQualifier", new object[] { "PatientHistory", "ViewPatientHistory", qualifier, false });

                XmlDocument returnDocument = new XmlDocument();
                returnDocument.LoadXml(ret);
                return returnDocument;
            }
            catch (Exception e)
            {
                return cyviRix.Framework.Exceptions.InterfaceXmlExceptions.GetException(e, null);
            }
        }

        /// <summary>
        ///     Gets the visit clinical summary for a visit, formatted by a template.</summary>
        /// <param name="visitUid">
        ///     GUID for the visit</param>
        /// <param name="templateUid">
        ///     GUID for the template</param>
        /// <returns>
        ///     The clinical summary as HTML</returns>
        [WebMethod(EnableSession = true)]
        public String GetVisitClinicalSummary(string visitUid, string templateUid)
        {
            try
            {
                Common iCommon = new Common(this);
                XmlDocument loginFailedXMLData = new XmlDocument();

                // The return type is String, so login failure and error documents are sent as
                // their OuterXml text.
                if (iCommon.Login(ref loginFailedXMLData) == false)
                    return loginFailedXMLData.OuterXml;

                // new Guid throws on a null or malformed visitUid or templateUid before any server
                // call, and the catch returns that as error XML text. The HTML from
                // InterpretToHTML is returned without parsing.
                return SyncTaskManagerClient.StartSyncTaskWithMethod<String>(((PRMServerPairContext)iCommon.ClientRuntimeContext).Server,
                                                                                typeof(FrameworkBO.FormattingTemplates.TemplateInterpreter),
                                                                                "InterpretToHTML",
                                                                                new object[] { new Guid(visitUid), new Guid(templateUid) });
            }
            catch (Exception e)
            {
                return cyviRix.Framework.Exceptions.InterfaceXmlExceptions.GetException(e, null).OuterXml;
            }
        }

        /// <summary>
        ///     Prints the complete chart of a patient.</summary>
        /// <param name="patientUid">
        ///     GUID for the patient</param>
        /// <param name="completeChartUid">
        ///     GUID for the complete chart</param>
        /// <returns>
        ///     The printed chart, or an error marker if it could not be printed</returns>
        [WebMethod(EnableSession = true)]
        public Byte[] GetPatientCompleteChart(string patientUid, string completeChartUid)
        {
            // The same marker is returned on login failure and on any exception, so a caller
            // cannot tell the two cases apart.
            Byte[] errorEscape = new Byte[2];
            errorEscape[0] = 0x0D;
            errorEscape[1] = 0x0C;
            try
            {
                Common iCommon = new Common(this);
                XmlDocument loginFailedXMLData = new XmlDocument();

                // Here the login-failure XML is discarded and only the marker is returned.
                if (iCommon.Login(ref loginFailedXMLData) == false)
                    return errorEscape;

                // The arguments are a new default CustomNoteParameters, the parsed patient and
                // complete-chart GUIDs, and an empty string. A malformed GUID throws here and ends
                // in the marker.
                return SyncTaskManagerClient.StartSyncTaskWithMethod<Byte[]>(((PRMServerPairContext)iCommon.ClientRuntimeContext).Server,
                                                                                typeof(cyviRix.FrameworkBO.Interfaces.ClientEndpoints.ICustomChartPrintClientEndpoint),
                                                                                "PrintPatientChartFromPortal",
                                                                                new object[] { new ListCustomNotePrint.CustomNoteParameters(), new Guid(patientUid), new Guid(completeChartUid), string.Empty });
            }
            catch (Exception)
            {
                return errorEscape;
            }
        }

        /// <summary>
        /// Doubling each single quote keeps the value inside its quoted qualifier literal, so a'b
        /// becomes a''b. A null value stays null.
        /// </summary>
        private static string EscapeQualifierValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
