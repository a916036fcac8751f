/*
 * Publishes patient, visit, medication, billing, attachment and direct-message operations as web
 * methods that read from or write to the practice database and return XML strings or byte arrays.
 * Each web method opens a WebServiceTaskManager in a using block, runs a named access check or an
 * Administrators group check, and then either hands a qualifier to InterfaceExport or builds the
 * XML itself from business objects loaded through an ObjectContext. Every method except
 * GetLogLocation catches exceptions and returns the error as XML from InterfaceXmlExceptions
 * instead of letting it escape. Hosting is a separate path: Setup stores the configuration and
 * runtime context, Start uses them to build a binding, endpoint, metadata and authentication
 * behaviours, opens a ServiceHost and publishes the runtime context to WebServiceTaskManager, and
 * Stop closes that host.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IdentityModel.Selectors;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Text;
using System.Web.Services;
using System.Xml;
using System.Xml.Linq;
using cyviRix.ApplicationServer.Images;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Locking;
using cyviRix.Framework.RTF;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Logging;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using PrmWebServiceInterface.DirectMessage;
using ServiceConfiguration = cyviRix.Framework.Interfaces.ServiceConfiguration;

namespace PrmWebServiceInterface
{
    /// <summary>
    /// Prm Web API
    /// </summary>
    [WebService(Namespace = "http://Dralano.Net/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    public class WebServiceAPI : System.Web.Services.WebService, IWebServiceAPI, IHttpStartupService, IStartupService
    {
        /// <summary>
        /// Configuration handed to Setup; Start reads its Ssl and Port values when it builds the
        /// endpoint address and chooses the binding.
        /// </summary>
        ServiceConfiguration _mobileServiceConfiguration;
        /// <summary>
        /// Runtime context from Setup. Start dereferences it at once without a null check, so Setup
        /// must run before Start. Start also copies it into WebServiceTaskManager.RuntimeContext
        /// once the host is open.
        /// </summary>
        ServerRuntimeContext src = null;
        /// <summary>
        /// Stays null unless Start gets past both early returns. It then gathers the port, SSL
        /// flag, URL and security settings that SetupInfo exposes.
        /// </summary>
        private System.Xml.Linq.XElement setupInfo = null;
        /// <summary>
        /// Created and opened only by Start. Stop checks it for null, so calling Stop when Start
        /// returned early or never ran does nothing.
        /// </summary>
        private ServiceHost serviceHost;

        /// <summary>
        /// Initializes a new instance of the <see cref="WebServiceAPI"/> class.
        /// </summary>
        public WebServiceAPI()
        {
        }

        /// <summary>
        /// Finds the patient using string qualifier.
        /// </summary>
        /// <param name="qualifier"> </param>
        /// <param name="format"> </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string FindPatient(string qualifier, string format)
        {
            // Exceptions anywhere in the body, including the missing-format check, become an XML
            // error string rather than a fault.
            try
            {
                // The using block disposes the task manager on every exit, including the throw for
                // a missing format.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("FindPatient"))
                {
                    // The format is checked before the "demographics" access check, so a call with
                    // no format gets the format error whatever the caller's rights.
                    if (string.IsNullOrEmpty(format))
                        throw new ApplicationException("You must specify a format for the output");
                    else
                        ctx.ValidateAllowAccess("demographics");
                    // Runs the caller's qualifier string against the Patient table in the
                    // requested format and asks for a list rather than a single result.
                    return new InterfaceExport().ExportUsingStringQualifier(ctx.DBContext, format, "Patient", qualifier, false);
                }
            }
            catch (Exception ex)
            {
                // A null second argument is passed for every error conversion in this class, so
                // the error XML depends only on the exception.
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Gets the patient.
        /// </summary>
        /// <param name="patientId"> The patient id. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string GetPatient(string patientId)
        {
            // Same pattern as FindPatient: any failure, including a refused access check, comes
            // back as error XML.
            try
            {
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetPatient"))
                {
                    // Patient data is gated by the "demographics" access right, the same right
                    // FindPatient and PatientDemographics check.
                    ctx.ValidateAllowAccess("demographics");
                    // A structured qualifier is built here instead of a string, so the caller's
                    // patientId becomes a condition value rather than qualifier text.
                    DynamicQualifier dyn = new DynamicQualifier();
                    // Matches on ExternalID, so the argument is the identifier held by the outside
                    // system, not the internal patient uid.
                    dyn.AppendCondition("ExternalID", patientId);
                    // Exports in the "PatientAndInsurance" format from the Patient table, so
                    // insurance data comes back alongside demographics.
                    return new InterfaceExport().ExportQualifier(ctx.DBContext, "PatientAndInsurance", "Patient", dyn, false);
                }
            }
            catch (Exception ex)
            {
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Gets the export.
        /// </summary>
        /// <param name="format"> The format. </param>
        /// <param name="tableName"> Name of the table. </param>
        /// <param name="qualifier"> The qualifier. </param>
        /// <param name="singleResult"> if set to <c>true</c> [single result]. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string GetExport(string format, string tableName, string qualifier, bool singleResult)
        {
            // Errors, including AccessDenied for non-administrators, are returned as error XML.
            try
            {
                // The method name passed here is the same label used for the task manager in every
                // other method, one per web method.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetExport"))
                {
                    // Any table and any qualifier can be named by the caller, so this is gated by
                    // Administrators membership instead of a named access right.
                    if (!ctx.IsInGroup(SystemGuid.USERGROUP_ADMINISTRATORS))
                        throw new AccessDenied("The user is not in the Administrators group");
                    // The caller's format, table, qualifier and singleResult flag are passed
                    // through unchanged.
                    return new InterfaceExport().ExportUsingStringQualifier(ctx.DBContext, format, tableName, qualifier, singleResult);
                }
            }
            catch (Exception ex)
            {
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Gets the find table list.
        /// </summary>
        /// <param name="findTableName"> Name of the find table. </param>
        /// <param name="qualifier"> The qualifier. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string GetFindTableList(string findTableName, string qualifier)
        {
            // A missing find-table row or a failed permission check ends here as error XML.
            try
            {
                // The task manager supplies the database context; the nested object context is
                // used only to read the find-table definition.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetFindTableList"))
                {
                    // Disposed at the end of the using, after the export string has been produced.
                    using (ObjectContext objectContext = ctx.DBContext.GetObjectContext("GetFindTableList"))
                    {
                        // The caller supplies the find-table Id; the matching ListFindTable row
                        // says which business object to export.
                        ListFindTable findRow = new ListFindTableFactory(objectContext).FindFirst("Id = {0}", findTableName);
                        // An unknown Id is reported with the Id in the message instead of
                        // returning an empty export.
                        if (findRow == null)
                            throw new ApplicationException("The FindTable entry for ID " + findTableName + " could not be located");
                        // The per-table permission is checked only when the row's security group
                        // has Select set; when it is clear, no further check runs before the
                        // export.
                        if (findRow.SecurityGroup.Permission.Select)
                            if (!ctx.GetFindTablePermission(findTableName).Select)
                                throw new AccessDenied("Permission to access " + findTableName + " was not found");
                        // A null format is passed, so the export uses whatever default
                        // InterfaceExport applies to the row's business object.
                        return new InterfaceExport().ExportUsingStringQualifier(ctx.DBContext, null, findRow.BusinessObject, qualifier, false);
                    }
                }
            }
            catch (Exception ex)
            {
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Gets the patient history.
        /// </summary>
        /// <param name="patientUid"> The patient uid. </param>
        /// <param name="historyGroupUid"> The history group uid. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string GetPatientHistory(Guid patientUid, Guid historyGroupUid)
        {
            // Refused access and export failures come back as error XML.
            try
            {
                // Requires "ClinicalInformation", the right shared by all the visit, chart and
                // medication methods.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetPatientHistory"))
                {
                    // The check runs before the qualifier is built or the export starts.
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // Builds a text qualifier. For patient 1111… and group 2222… the result is
                    // PatientUid='1111…' AND HistoryGroupUid='2222…'.
                    string qualifier = "PatientUid='" + patientUid.ToString() + "'";
                    // Guid.Empty for the history group means no group filter, so the patient's
                    // history from all groups is returned.
                    if (historyGroupUid != Guid.Empty)
                        qualifier += " AND HistoryGroupUid='" + historyGroupUid.ToString() + "'";
                    // Exports from ViewPatientHistory in the "PatientHistory" format.
                    return new InterfaceExport().ExportUsingStringQualifier(ctx.DBContext, "PatientHistory", "ViewPatientHistory", qualifier, false);
                }
            }
            catch (Exception ex)
            {
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Gets the clinical summary.
        /// </summary>
        /// <param name="visitUid"> The visit uid. </param>
        /// <param name="templateUid"> The template uid. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public byte[] GetVisitClinicalSummary(Guid visitUid, Guid templateUid)
        {
            // The return type is byte[], so on failure the error XML is turned into bytes instead
            // of being returned as a string.
            try
            {
                // Disposal of the task manager happens after the summary bytes have been read.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetVisitClinicalSummary"))
                {
                    // Clinical summaries fall under the same "ClinicalInformation" right as visit
                    // data.
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // The summary is produced by VisitClinicalSummary from the visit and the
                    // chosen template.
                    VisitClinicalSummary vcs = new VisitClinicalSummary(ctx, visitUid, templateUid);
                    // The task manager is passed into the summary object, so the bytes are read
                    // while it is still open.
                    return vcs.ClinicalSummary;
                }
            }
            catch (Exception ex)
            {
                // The error document is encoded as ASCII into the same byte[] channel as a real
                // summary, so callers must inspect the content to tell them apart.
                return Encoding.ASCII.GetBytes(InterfaceXmlExceptions.GetException(ex, null).OuterXml);
            }
        }

        /// <summary>
        /// Gets the complete chart.
        /// </summary>
        /// <param name="patientUid"> The patient uid. </param>
        /// <param name="providerUid"> The provider uid (optional) </param>
        /// <param name="completeChartUid"> The complete chart uid. (optional) </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public byte[] GetPatientCompleteChart(Guid patientUid, Guid providerUid, Guid completeChartUid)
        {
            // Failures are returned as ASCII-encoded error XML in the byte array.
            try
            {
                // The task manager stays open until the chart bytes have been read.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetPatientCompleteChart"))
                {
                    // The chart requires the "ClinicalInformation" right.
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // The provider and complete-chart uids are passed on unchanged, including
                    // Guid.Empty when the caller leaves them out.
                    PatientCompleteChart pcc = new PatientCompleteChart(ctx, patientUid, providerUid, completeChartUid);
                    // The chart content is read while the task manager is still open.
                    return pcc.CompleteChart;
                }
            }
            catch (Exception ex)
            {
                // Same encoding as GetVisitClinicalSummary, so a failed call returns readable XML
                // bytes rather than chart content.
                return Encoding.ASCII.GetBytes(InterfaceXmlExceptions.GetException(ex, null).OuterXml);
            }
        }

        /// <summary>
        /// Gets the Visit information for the supplied patient
        /// </summary>
        /// <param name="patientUid"> The patient's unique identifier. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string GetVisits(Guid patientUid)
        {
            // Failures return the standard error XML.
            try
            {
                // Opens the task manager that supplies the database context for the export.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetVisits"))
                {
                    // Visit lists require "ClinicalInformation".
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // A single text condition on PatientUid; unlike GetPatientHistory there is no
                    // optional second filter.
                    string qualifier = "PatientUid='" + patientUid.ToString() + "'";
                    // Exports from ViewVisits in the "Visits" format.
                    return new InterfaceExport().ExportUsingStringQualifier(ctx.DBContext, "Visits", "ViewVisits", qualifier, false);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a refused access check, is returned as XML.
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Gets the visit information without a patient specified
        /// </summary>
        /// <param name="providerUid">The provider filter.</param>
        /// <param name="renderingProviderUid">The rendering provider filter</param>
        /// <param name="primaryProviderUid">The primary provider filter</param>
        /// <param name="serviceSiteUid">The service site filter</param>
        /// <param name="financialCenterUid">The financial center filter</param>
        /// <param name="cosignerUid">The cosigner filter</param>
        /// <param name="startDate">The starting date filter, in MM/dd/yyyy format</param>
        /// <param name="endDate">The ending date filter, in MM/dd/yyyy format</param>
        /// <param name="completedOnly">Only return visits that are completed</param>
        /// <param name="requiresCosign">Only return visits that are not cosigned</param>
        /// <returns></returns>
        [WebMethod(EnableSession = true)]
        public string GetVisitsFiltered(Guid providerUid, Guid renderingProviderUid, Guid primaryProviderUid, Guid serviceSiteUid, Guid financialCenterUid, Guid cosignerUid,
                                        string startDate, string endDate, bool completedOnly, bool requiresCosign)
        {
            // Failures from the access check, the qualifier or the export return as XML.
            try
            {
                // Each filter below is optional; the shared task manager supplies the context.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetVisitsFiltered"))
                {
                    // The access check runs before any condition is appended.
                    ctx.ValidateAllowAccess("ClinicalInformation");

                    // Conditions are added only for filters that are set, so Guid.Empty or false
                    // leaves that column out. With every filter unset, no condition is appended.
                    DynamicQualifier dyn = new DynamicQualifier();
                    // Each Guid filter adds one condition, and the conditions are combined in the
                    // order written.
                    if (providerUid != Guid.Empty)
                        dyn.AppendCondition("ProviderUid", providerUid);
                    if (renderingProviderUid != Guid.Empty)
                        dyn.AppendCondition("RenderingProviderUid", renderingProviderUid);
                    if (primaryProviderUid != Guid.Empty)
                        dyn.AppendCondition("PrimaryProviderUid", primaryProviderUid);
                    if (serviceSiteUid != Guid.Empty)
                        dyn.AppendCondition("ServiceSiteUid", serviceSiteUid);
                    if (financialCenterUid != Guid.Empty)
                        dyn.AppendCondition("FinancialCenterUid", financialCenterUid);
                    // The cosigner filter is applied to the CosignUid column.
                    if (cosignerUid != Guid.Empty)
                        dyn.AppendCondition("CosignUid", cosignerUid);
                    // A false completedOnly adds no condition; it does not restrict the result to
                    // incomplete visits.
                    if (completedOnly)
                        dyn.AppendCondition("IsCompleted", true);
                    // Adds a condition matching visits whose cosign signature uid is null, meaning
                    // no cosigner has signed them yet.
                    if (requiresCosign)
                        dyn.AppendCondition("CosignSignatureUid", null);
                    // The start date is inclusive and passed as the raw string, in the MM/dd/yyyy
                    // form the parameter docs describe.
                    if (!string.IsNullOrEmpty(startDate))
                        dyn.AppendCondition("VisitDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, startDate);
                    // The end date is exclusive. For startDate 01/01/2020 and endDate 01/31/2020,
                    // a visit on 01/31 is left out, so pass 02/01/2020 to include the whole of
                    // January.
                    if (!string.IsNullOrEmpty(endDate))
                        dyn.AppendCondition("VisitDate", DynamicQualifier.ComparisonType.LessThan, endDate);

                    // Exports from ViewVisitsCosign, which carries the cosign columns the filters
                    // above refer to.
                    return new InterfaceExport().ExportQualifier(ctx.DBContext, "VisitsCosign", "ViewVisitsCosign", dyn, false);
                }
            }
            catch (Exception ex)
            {
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Gets the formatting templates.
        /// </summary>
        /// <param name="rootObjectType"> Type of the root object. (optional) </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string GetFormattingTemplates(string rootObjectType)
        {
            // Failures, including non-administrator callers, come back as XML.
            try
            {
                // Opens the task manager used for the group check and the export.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetFormattingTemplates"))
                {
                    // Formatting templates are available only to Administrators.
                    if (!ctx.IsInGroup(SystemGuid.USERGROUP_ADMINISTRATORS))
                        throw new AccessDenied("The user is not in the Administrators group");
                    // An empty or null rootObjectType means all templates are exported.
                    if (!string.IsNullOrEmpty(rootObjectType))
                    {
                        // The structured qualifier keeps the caller's type name as a condition
                        // value.
                        DynamicQualifier dyn = new DynamicQualifier();
                        dyn.AppendCondition("RootObjectType", rootObjectType);
                        // Exports only the templates whose RootObjectType matches.
                        return new InterfaceExport().ExportQualifier(ctx.DBContext, "ListFormattingTemplate", "ListFormattingTemplate", dyn, false);
                    }
                    // A null qualifier is passed, so the whole ListFormattingTemplate table is
                    // exported.
                    return new InterfaceExport().ExportUsingStringQualifier(ctx.DBContext, "ListFormattingTemplate", "ListFormattingTemplate", null, false);
                }
            }
            catch (Exception ex)
            {
                // The error XML is the only other possible result.
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Gets the patient medications.
        /// </summary>
        /// <param name="patientUid"> The patient uid. </param>
        /// <param name="activlanleRiationsOnly"> if set to <c>true</c> [active medications only]. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string GetPatientMedications(Guid patientUid, bool activlanleRiationsOnly)
        {
            // Any failure while loading or building the document returns error XML instead of a
            // partial document.
            try
            {
                // The task manager and the object context both stay open until the document is
                // finished, because navigation properties are read throughout the loop.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetPatientMedications"))
                {
                    // Medication data requires "ClinicalInformation".
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // The object context is disposed after the whole document has been built.
                    using (ObjectContext objectContext = ctx.DBContext.GetObjectContext("GetPatientMedications"))
                    {
                        // Loads the list through the named fetch "LoadPatientMedication" with
                        // @p_PatientUid bound to the patient; the result is cast to the medication
                        // list type.
                        IEntityObjectList<RelPatientMedication> objects = (IEntityObjectList<RelPatientMedication>)objectContext.FetchEntityList("LoadPatientMedication", "@p_PatientUid", patientUid);

                        // The document is built by hand instead of through InterfaceExport, so the
                        // element and attribute names below are the output format.
                        System.Xml.XmlDocument dom = new XmlDocument();
                        System.Xml.XmlElement root = dom.CreateElement("medications");
                        // The patient uid is echoed on the root, so an empty list still comes back
                        // as a medications element naming the patient.
                        root.SetAttribute("patientUid", patientUid.ToString());
                        dom.AppendChild(root);

                        // Medications are emitted in the order the fetch returns them.
                        foreach (RelPatientMedication bo in objects)
                        {
                            // With activlanleRiationsOnly set, drugs inactive at the current time
                            // are skipped, so every emitted element then shows IsActiveDrug as
                            // True.
                            if (activlanleRiationsOnly && !bo.IsActiveDrug(DateTime.Now))
                                continue;

                            System.Xml.XmlElement medication = dom.CreateElement("medication");
                            root.AppendChild(medication);
                            // Active status is written as "True" or "False" from bool.ToString,
                            // judged against the current time.
                            medication.SetAttribute("IsActiveDrug", bo.IsActiveDrug(DateTime.Now).ToString());
                            medication.SetAttribute("RelPatientMedicationUid", bo.RelPatientMedicationUid.ToString());
                            // Both the patient-level and the visit-level medication uids are
                            // written, so callers can find the visit that prescribed the drug.
                            medication.SetAttribute("RelVisitMedicationUid", bo.RelVisitMedicationUid.ToString());

                            // Dates are written only when present, in the server's short date
                            // format.
                            if (bo.ActiveDate.HasValue)
                                medication.SetAttribute("ActiveDate", bo.ActiveDate.ToShortDateString());
                            if (bo.InactiveDate.HasValue)
                                medication.SetAttribute("InactiveDate", bo.InactiveDate.ToShortDateString());

                            // Guid.Empty marks an unset link, so the related Pharmacy, Provider or
                            // DiscontinueReason is loaded only when the uid is set.
                            if (bo.MedicationSIG.PharmacyUid != Guid.Empty)
                                medication.SetAttribute("Pharmacy", bo.MedicationSIG.Pharmacy.Name);
                            if (bo.MedicationSIG.ProviderUid != Guid.Empty)
                                medication.SetAttribute("Provider", bo.MedicationSIG.Provider.Person.FullName);
                            if (bo.MedicationSIG.DiscontinueReasonUid != Guid.Empty)
                                medication.SetAttribute("DiscontinueReason", bo.MedicationSIG.DiscontinueReason.Name);

                            // These four attributes are always written, even when the value is
                            // empty.
                            medication.SetAttribute("Name", bo.MedicationSIG.Name);
                            medication.SetAttribute("DrugName", bo.MedicationSIG.DrugName);
                            medication.SetAttribute("Strength", bo.MedicationSIG.Strength);
                            medication.SetAttribute("StrengthUnits", bo.MedicationSIG.StrengthUnits);
                            // Route is optional; when it is set, its list entry is looked up by
                            // name to add patient instructions.
                            if (!string.IsNullOrEmpty(bo.MedicationSIG.Route))
                            {
                                medication.SetAttribute("Route", bo.MedicationSIG.Route);
                                // A new factory and lookup run for each medication that has a
                                // route, so long lists mean one query per medication.
                                ListMedicationRouteFactory routeFactory = new ListMedicationRouteFactory(objectContext);
                                ListMedicationRoute route = routeFactory.FindFirst("Name={0}", bo.MedicationSIG.Route);
                                // A route name with no list entry, or an entry without
                                // instructions, adds only the Route attribute.
                                if (route != null && !string.IsNullOrEmpty(route.PatientInstructions))
                                    medication.SetAttribute("RoutePatientInstruction", route.PatientInstructions);
                            }

                            // A non-null RefillQuantityNull means a refill quantity was recorded;
                            // otherwise the attribute is left out rather than written as zero.
                            if (bo.MedicationSIG.RefillQuantityNull != null)
                                medication.SetAttribute("RefillQuantity", bo.MedicationSIG.RefillQuantity.ToString());
                            // These three flags are always written as "True" or "False".
                            medication.SetAttribute("DispenseAsWritten", bo.MedicationSIG.DispenseAsWritten.ToString());
                            medication.SetAttribute("IsMaintenanceDrug", bo.MedicationSIG.IsMaintenanceDrug.ToString());
                            medication.SetAttribute("IsAdministered", bo.MedicationSIG.IsAdministered.ToString());

                            // The full SIG text is written as-is, alongside the structured detail
                            // elements below.
                            medication.SetAttribute("FullTextSIG", bo.MedicationSIG.FullTextSIG);

                            // Each SIG detail becomes a detail child of its medication, in
                            // collection order.
                            foreach (SIGDetail sigDetail in bo.MedicationSIG.SIGDetailMedicationSIG)
                            {
                                // Each detail element is appended to its medication before its
                                // attributes are set.
                                System.Xml.XmlElement detail = dom.CreateElement("detail");
                                medication.AppendChild(detail);

                                // Text detail fields are written only when non-empty, so a missing
                                // attribute means no value.
                                if (!string.IsNullOrEmpty(sigDetail.DosageQuantity))
                                    detail.SetAttribute("DosageQuantity", sigDetail.DosageQuantity);
                                if (!string.IsNullOrEmpty(sigDetail.DosageUnit))
                                    detail.SetAttribute("DosageUnit", sigDetail.DosageUnit);

                                // Frequency gets the same name lookup as Route, adding
                                // FrequencyPatientInstruction when the list entry has
                                // instructions.
                                if (!string.IsNullOrEmpty(sigDetail.Frequency))
                                {
                                    detail.SetAttribute("Frequency", sigDetail.Frequency);
                                    // The lookup uses the same object context that loaded the
                                    // medications.
                                    ListMedicationFrequencyFactory freqFactory = new ListMedicationFrequencyFactory(objectContext);
                                    ListMedicationFrequency freq = freqFactory.FindFirst("Name={0}", sigDetail.Frequency);
                                    if (freq != null && !string.IsNullOrEmpty(freq.PatientInstructions))
                                        detail.SetAttribute("FrequencyPatientInstruction", freq.PatientInstructions);
                                }

                                // Quantity is written only when non-empty.
                                if (!string.IsNullOrEmpty(sigDetail.Quantity))
                                    detail.SetAttribute("Quantity", sigDetail.Quantity);

                                // Duration follows the same presence rule as RefillQuantity,
                                // through its DurationNull companion.
                                if (sigDetail.DurationNull != null)
                                    detail.SetAttribute("Duration", sigDetail.Duration.ToString());
                                // Comment and SIGComment are separate optional fields, each
                                // written only when non-empty.
                                if (!string.IsNullOrEmpty(sigDetail.Comment))
                                    detail.SetAttribute("Comment", sigDetail.Comment);
                                if (!string.IsNullOrEmpty(sigDetail.SIGComment))
                                    detail.SetAttribute("SIGComment", sigDetail.SIGComment);
                            }
                        }
                        // With no medications, or all of them filtered out, the result is just the
                        // medications root with its patientUid attribute.
                        return dom.OuterXml;
                    }
                }
            }
            catch (Exception ex)
            {
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Gets the visit edu forms.
        /// </summary>
        /// <param name="visitUid"> The visit uid. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string GetVisitEduForms(Guid visitUid)
        {
            // Any failure returns the standard error XML.
            try
            {
                // Opens the task manager for this request.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetVisitEduForms"))
                {
                    // Education forms are gated by "ClinicalInformation".
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // Lists the visit's forms from ViewVisitEducationForms with a null format;
                    // each row is a form that GetVisitEduForm can then fetch by uid.
                    return new InterfaceExport().ExportUsingStringQualifier(ctx.DBContext, null, "ViewVisitEducationForms", "VisitUid='" + visitUid.ToString() + "'", false);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a refused access check, comes back as XML.
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Gets the visit edu form.
        /// </summary>
        /// <param name="visitEduFormUid"> The visit edu form uid. </param>
        /// <param name="extension"> The extension. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public byte[] GetVisitEduForm(Guid visitEduFormUid, out string extension)
        {
            // The out parameter must be assigned on every path, so each branch below and the catch
            // set the extension before returning.
            try
            {
                // The task manager and the object context both stay open while the file or report
                // bytes are produced.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetVisitEduForm"))
                {
                    // Form content requires the same right as the form list.
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // Disposed only after the returned bytes have been produced.
                    using (ObjectContext objectContext = ctx.DBContext.GetObjectContext("GetVisitEduForm"))
                    {
                        // A uid that matches no row gives null, which is reported as an error
                        // below.
                        VisitEduForm bo = objectContext.GetObjectFromTable<VisitEduForm>(visitEduFormUid, ObjectContext.LoadRules.Preferred);
                        if (bo == null)
                            throw new ApplicationException("The Visit Education Form could not be found");
                        // A form is either a stored file (EduFormUid set) or a generated report
                        // (ReportUid set); the file case is checked first.
                        if (bo.EduFormUid != Guid.Empty)
                        {
                            // The attachment's content type, lowercased, is returned as the
                            // extension, so ".XML" and ".xml" are treated alike.
                            extension = bo.EduForm.Attachment.AttachmentContentType.ToLower();
                            // XML forms are not returned raw; they are converted to HTML and the
                            // extension is reported as ".html".
                            if (extension == ".xml")
                            {
                                McKessonEduForm eduForm = new McKessonEduForm(bo.EduForm);
                                extension = ".html";
                                // The HTML is encoded as ASCII, so characters outside that range
                                // do not survive.
                                return Encoding.ASCII.GetBytes(eduForm.GetHTML());
                            }
                            else
                            {
                                // Any other content type returns the stored attachment bytes
                                // unchanged.
                                return bo.EduForm.Attachment.RawAttachment.AttachmentContent;
                            }
                        }
                        else if (bo.ReportUid != Guid.Empty)
                        {
                            // The report receives one parameter, VisitUid, taken from the form row
                            // rather than from the caller.
                            NameValueCollection parameterValues = new NameValueCollection();
                            parameterValues.Add("VisitUid", bo.VisitUid.ToString());
                            // The report printer is initialised with the form's report before it
                            // exports.
                            PrmLocalReportPrinter lrp = new PrmLocalReportPrinter(false);
                            // Report-based forms are always returned as PDF.
                            extension = ".pdf";
                            lrp.Initialize(bo.Report);
                            // Export runs against the task manager's database context.
                            return lrp.ExportReportBytes(ctx.DBContext, parameterValues);
                        }
                        // Reached when neither uid is set, so the form has nothing to render.
                        throw new ApplicationException("The Education Form is not a type that can be generated to a document");
                    }
                }
            }
            catch (Exception ex)
            {
                // The extension ".xml" tells the caller that the bytes are an error document
                // rather than a form.
                extension = ".xml";
                // ASCII bytes of the error XML, matching the other byte[] methods.
                return Encoding.ASCII.GetBytes(InterfaceXmlExceptions.GetException(ex, null).OuterXml);
            }
        }

        /// <summary>
        /// Approves the visit.
        /// </summary>
        /// <param name="visitUid"> The visit uid. </param>
        /// <param name="cosignerUid"> The cosigner uid. </param>
        /// <param name="notes"> The notes. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string ApproveVisit(Guid visitUid, Guid cosignerUid, string notes)
        {
            // Validation errors, lock conflicts and save failures all return as error XML.
            try
            {
                // Checked before the task manager opens, so a missing visit uid costs no session
                // or database work.
                if (visitUid == Guid.Empty)
                    throw new ArgumentNullException("visitUid", "You must specify a VisitUid");

                // The task manager stays open for the lock, the updates and the save.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("ApproveVisit"))
                {
                    // Approval requires "ClinicalInformation".
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // The object context holds the visit, cosign and comment changes until
                    // SaveChanges.
                    using (ObjectContext objectContext = ctx.DBContext.GetObjectContext("ApproveVisit"))
                    {
                        // The visit is loaded before the lock is taken; a null result is not
                        // checked here.
                        Visit visit = objectContext.GetObjectFromTable<Visit>(visitUid, ObjectContext.LoadRules.Preferred);
                        ViewFindProvider cosigner = null;
                        ProviderSignature cosignerSignature = null;
                        // When a cosigner is given, both the provider and a current signature must
                        // exist before the visit is locked, so these errors never leave a lock
                        // behind.
                        if (cosignerUid != Guid.Empty)
                        {
                            cosigner = objectContext.GetObjectFromTable<ViewFindProvider>(cosignerUid, ObjectContext.LoadRules.Preferred);
                            if (cosigner == null)
                                throw new ApplicationException("The cosign provider for " + cosignerUid.ToString() + " was not found");

                            // A provider with no current valid signature cannot approve, even when
                            // the provider record exists.
                            cosignerSignature = ProviderSignature.GetCurrentProviderSignature(objectContext, cosignerUid);
                            if (cosignerSignature == null)
                                throw new ApplicationException("The cosign provider " + cosigner.FullName + " does not have a current valid signature");
                        }

                        // Takes a VisitNote lock on the visit for the calling user under a new
                        // lock uid.
                        ILockManager lockMgr = new LockManager();
                        ILockInfo newLock = lockMgr.Lock(new LockInfo(visitUid, ctx.UserUid, Guid.NewGuid(), LockType.VisitNote), ctx.DBContext);
                        // When someone else holds the lock, the error names the holder and the
                        // machine, falling back to "unknown" when the user row is missing.
                        if (!newLock.ValidLock)
                        {
                            ViewFindUser takenBy = objectContext.GetObjectFromTable<ViewFindUser>(newLock.LockBy, ObjectContext.LoadRules.Preferred);
                            throw new ApplicationException("The visit is already locked by " + (takenBy == null ? "unknown" : takenBy.FullName) + " on machine " + newLock.HostName);
                        }
                        // Everything after a successful lock runs inside try/finally, so the lock
                        // is released whether the save succeeds or throws.
                        try
                        {
                            // With no cosigner uid, the cosign record is left alone and only the
                            // notes, if any, are saved.
                            if (cosignerUid != Guid.Empty)
                            {
                                // The spans load Visit and its VisitComment together with the
                                // cosign row.
                                FetchSpecification fetchSpec = new FetchSpecification(typeof(VisitCoSign));
                                fetchSpec.Qualifier = Qualifier.Format("VisitUid = {0}", visitUid);
                                fetchSpec.Spans = new string[] { "Visit", "Visit.VisitComment" };
                                VisitCoSign cosign = objectContext.GetObject<VisitCoSign>(fetchSpec);
                                // The cosign row must exist, must not already be approved, and
                                // must name this cosigner; each failure has its own message.
                                if (cosign == null)
                                    throw new ApplicationException("The Visit is not awaiting an approval");
                                else if (cosign.IsApproved == VisitCoSign.IsApproveds.Approved)
                                    throw new ApplicationException("The Visit was already approved");
                                else if (cosign.CosignUid != cosignerUid)
                                {
                                    // For a mismatch, the assigned cosigner is looked up only to
                                    // name them in the error.
                                    ViewFindProvider cosigner2 = objectContext.GetObjectFromTable<ViewFindProvider>(cosign.CosignUid, ObjectContext.LoadRules.Preferred);
                                    throw new ApplicationException("The Visit was set for cosign by " + (cosigner2 == null ? "unknown" : cosigner2.FullName) + ", not the current provider of " + cosigner.FullName);
                                }
                                else
                                {
                                    // Approval marks the cosign completed by this cosigner and
                                    // stores the signature uid checked earlier.
                                    cosign.IsApproved = VisitCoSign.IsApproveds.Approved;
                                    cosign.CompletedUid = cosignerUid;
                                    cosign.CosignSignatureUid = cosignerSignature.ProviderSignatureUid;
                                    cosign.IsCompleted = true;
                                    // An incomplete visit is completed and signed with the
                                    // cosigner's signature; a visit that is already complete keeps
                                    // its existing signature.
                                    if (!visit.IsCompleted && cosignerSignature != null)
                                    {
                                        visit.IsCompleted = true;
                                        visit.ProviderSignatureUid = cosignerSignature.ProviderSignatureUid;
                                    }
                                }
                            }
                            // Notes are added whether or not a cosigner was given.
                            if (!string.IsNullOrEmpty(notes))
                            {
                                // Gets the last visit comment for the cosigner; with Guid.Empty as
                                // cosigner, that value is what is passed.
                                VisitComment vc = VisitComment.GetLastVisitComment(objectContext, visit, cosignerUid, true);
                                // The note is appended to the RTF physician comment on a new line
                                // with an "Approval Notes: " prefix; for notes "ok" the added text
                                // reads "Approval Notes: ok".
                                vc.PhysicianComment = RTF.AppendTextToRtf(vc.PhysicianComment, Environment.NewLine + "Approval Notes: " + notes);
                                // The comment is saved through the visit before the single
                                // SaveChanges below.
                                VisitComment.SaveVisitComment(visit);
                            }
                            // One SaveChanges commits the cosign, visit and comment changes
                            // together.
                            objectContext.SaveChanges(true);
                        }
                        finally
                        {
                            // The lock is released whatever the outcome of the save.
                            lockMgr.Unlock(newLock, ctx.DBContext);
                        }
                    }
                    // Success is a fixed status element; failures never reach this line.
                    return "<status>true</status>";
                }
            }
            catch (Exception ex)
            {
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Gets the visit approval note.
        /// </summary>
        /// <param name="visitUid"> The visit uid. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string GetVisitApprovalNote(Guid visitUid)
        {
            // Errors, including a missing visit uid, return as XML.
            try
            {
                // Checked before any session work, as in ApproveVisit.
                if (visitUid == Guid.Empty)
                    throw new ArgumentNullException("visitUid", "You must specify a VisitUid");
                // The task manager is opened under the label "ApproveVisit".
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("ApproveVisit"))
                {
                    // Reading the note needs the same right as approving it.
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // The object context is opened under the label "ApproveVisit" as well.
                    using (ObjectContext objectContext = ctx.DBContext.GetObjectContext("ApproveVisit"))
                    {
                        // The visit is loaded so that its last comment can be found.
                        Visit visit = objectContext.GetObjectFromTable<Visit>(visitUid, ObjectContext.LoadRules.Preferred);
                        // The last comment is looked up for the calling user, whereas ApproveVisit
                        // looks it up for the cosigner.
                        VisitComment vc = VisitComment.GetLastVisitComment(objectContext, visit, ctx.UserUid, true);
                        // A missing comment or an empty physician comment returns an empty
                        // ApprovalComment element.
                        if (vc == null || string.IsNullOrEmpty(vc.PhysicianComment))
                            return "<ApprovalComment />";
                        else
                            return new XElement("ApprovalComment", vc.PhysicianComment).ToString(SaveOptions.DisableFormatting);
                    }
                }
            }
            catch (Exception ex)
            {
                // Returns the error XML on any failure.
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Creates the superbill.
        /// </summary>
        /// <param name="data"> The data. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string CreateSuperbill(string data)
        {
            // Parse errors and import failures return as error XML.
            try
            {
                // An empty payload is rejected before parsing.
                if (string.IsNullOrEmpty(data))
                    throw new ArgumentNullException("data", "The input data must be a valid XML document");

                // The XML is parsed before the task manager opens, so malformed input fails
                // without opening a session.
                XDocument doc = XDocument.Parse(data);

                // The task manager stays open for the batch lookup, the import and the save.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("CreateSuperbill"))
                {
                    // Superbill creation requires "BillingFunctions".
                    ctx.ValidateAllowAccess("BillingFunctions");
                    // The object context collects the imported superbills so they can be listed
                    // after the save.
                    using (ObjectContext objectContext = ctx.DBContext.GetObjectContext("CreateSuperbill"))
                    {
                        // The document's first node is cast to an element and treated as the
                        // superbill root.
                        XElement el = (XElement)doc.FirstNode;
                        // When the root has no ARBatchUid or an empty one, a batch is obtained for
                        // today under the "WebService" label and written onto the root before
                        // import.
                        XAttribute arBatchAtt = el.Attribute("ARBatchUid");
                        if (arBatchAtt == null || string.IsNullOrEmpty(arBatchAtt.Value))
                        {
                            ARBatchInfo batchInfo = ARBatch.GetOrCreateBatchImmediately(objectContext, ctx.UserPRM, true, NeoDate.Today, "WebService", ctx.UserUid, true, null);
                            el.SetAttributeValue("ARBatchUid", batchInfo.ARBatchUid);
                        }
                        // The importer is disposed once the import and save have completed.
                        using (InterfaceImportXml importXml = new InterfaceImportXml(objectContext))
                        {
                            // Only the superbill and its diagnosis, procedure, modifier and UB
                            // types are mapped, so elements for other entities in the payload are
                            // not imported.
                            importXml.SetLimitedEntityMaps(typeof(Superbill),
                                typeof(SuperbillDiagnosis),
                                typeof(SuperbillProcedure),
                                typeof(SuperbillProcedureDiagnosis),
                                typeof(SuperbillProcedureModifier),
                                typeof(SuperbillUB));
                            // Imports the whole document, including any ARBatchUid filled in
                            // above.
                            importXml.Import(doc);
                            // The save runs before the response is built, so the uids reported
                            // below are the stored ones.
                            objectContext.SaveChanges(true);
                        }
                        // Collects the Superbill objects held in this object context, which is how
                        // the rows created by the import are found.
                        IEntityObjectList<Superbill> sbs = (IEntityObjectList<Superbill>)objectContext.GetLocalObjects(new FetchSpecification(typeof(Superbill)));
                        // When the import produced no superbill, a bare fail element is returned
                        // rather than an error document.
                        if (sbs.Count == 0)
                            return String.Format("<fail />");
                        else
                        {
                            // The response lists one Superbill element per created superbill, each
                            // carrying its uid.
                            XDocument respDoc = new XDocument();
                            XElement superbills = new XElement("Superbills");
                            respDoc.Add(superbills);
                            foreach (Superbill sb in sbs)
                            {
                                XElement superbill = new XElement("Superbill");
                                superbill.SetAttributeValue("SuperbillUid", sb.SuperbillUid.ToString());
                                superbills.Add(superbill);
                            }
                            // Returned with XDocument's default formatting.
                            return respDoc.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return InterfaceXmlExceptions.GetException(ex, null).OuterXml;
            }
        }

        /// <summary>
        /// Documents the type list.
        /// </summary>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string DocumentTypeList()
        {
            // Errors are logged and returned as XML.
            try
            {
                // Parameters and results are written to the interface log, the same pattern as the
                // other document methods below.
                Common.WriteLog("Method Parameters", "<NONE>");
                // Export format name for the list.
                string tableName = "Document.DocumentTypeList";

                // The task manager supplies the context for the permission check and the export.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("DocumentTypeList"))
                {
                    // Access is governed by the find-table permission for ListAttachmentType
                    // rather than a named access right.
                    if (!ctx.GetFindTablePermission("ListAttachmentType").Select)
                        throw new AccessDenied("Permission to access ListAttachmentType was not found");
                    DynamicQualifier dyn = null;
                    dyn = new DynamicQualifier();
                    // Only active attachment types are returned.
                    dyn.AppendCondition("Inactive", false);
                    // Exports the active attachment types in the Document.DocumentTypeList format.
                    string xmlString = new InterfaceExport().ExportQualifier(ctx.DBContext, tableName, "ListAttachmentType", dyn, false);
                    // The returned XML is logged before it is sent back.
                    Common.WriteLog("Result XML", xmlString);
                    return xmlString;
                }
            }
            catch (Exception ex)
            {
                // The error XML is logged before it is returned.
                string xmlOut = InterfaceXmlExceptions.GetException(ex, null).OuterXml;
                Common.WriteLog("Exception", xmlOut);
                return xmlOut;
            }
        }

        /// <summary>
        /// Messages the urgency list.
        /// </summary>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string MessageUrgencyList()
        {
            // Same structure as DocumentTypeList, for message urgencies.
            try
            {
                Common.WriteLog("Method Parameters", "<NONE>");
                // The task manager supplies the context for the permission check and the export.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("MessageUrgencyList"))
                {
                    // Gated by the find-table permission for ListMessageUrgency.
                    if (!ctx.GetFindTablePermission("ListMessageUrgency").Select)
                        throw new AccessDenied("Permission to access ListMessageUrgency was not found");
                    string tableName = "Document.MessageUrgencyList";
                    DynamicQualifier dyn = new DynamicQualifier();
                    // Only active urgencies are listed.
                    dyn.AppendCondition("Inactive", false);
                    // Exports in the Document.MessageUrgencyList format.
                    string xmlString = new InterfaceExport().ExportQualifier(ctx.DBContext, tableName, "ListMessageUrgency", dyn, false);
                    Common.WriteLog("Result XML", xmlString);
                    return xmlString;
                }
            }
            catch (Exception ex)
            {
                string xmlOut = InterfaceXmlExceptions.GetException(ex, null).OuterXml;
                Common.WriteLog("Exception", xmlOut);
                return xmlOut;
            }
        }

        /// <summary>
        /// Prms the users.
        /// </summary>
        /// <param name="searchData"> The search data. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string PRMUsers(string searchData)
        {
            // Failures are logged and returned as XML.
            try
            {
                // The raw search XML is logged as the method's parameters.
                Common.WriteLog("Method Parameters", searchData);
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("PRMUsers"))
                {
                    // User listings are limited to Administrators.
                    if (!ctx.IsInGroup(SystemGuid.USERGROUP_ADMINISTRATORS))
                        throw new AccessDenied("The user is not in the Administrators group");
                    string tableName = "Document.UserPRM";
                    DynamicQualifier dyn = null;
                    // Converts the caller's search XML into a structured qualifier; the Inactive
                    // condition is appended to whatever it produced.
                    dyn = Common.ReformatXmlSearchToSQLQualifier(searchData);
                    dyn.AppendCondition("Inactive", false);
                    // Exports from UserPRM in the Document.UserPRM format.
                    string xmlString = new InterfaceExport().ExportQualifier(ctx.DBContext, tableName, "UserPRM", dyn, false);
                    Common.WriteLog("Result XML", xmlString);
                    return xmlString;
                }
            }
            catch (Exception ex)
            {
                string xmlOut = InterfaceXmlExceptions.GetException(ex, null).OuterXml;
                Common.WriteLog("Exception", xmlOut);
                return xmlOut;
            }
        }

        /// <summary>
        /// Patients the demographics.
        /// </summary>
        /// <param name="searchData"> The search data. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string PatientDemographics(string searchData)
        {
            // Failures are logged and returned as XML.
            try
            {
                Common.WriteLog("Method Parameters", searchData);
                // The task manager is opened for each call, as in the other document methods.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("PatientDemographics"))
                {
                    // Patient search needs the "demographics" right.
                    ctx.ValidateAllowAccess("demographics");
                    string tableName = "Document.Patient";
                    DynamicQualifier dyn = null;
                    // The search XML is converted into a qualifier, as in PRMUsers.
                    dyn = Common.ReformatXmlSearchToSQLQualifier(searchData);
                    // A search with no criteria returns error 108 instead of exporting every
                    // active patient; this early return skips the result log.
                    if (string.IsNullOrEmpty(dyn.Predicates))
                        return InterfaceXmlExceptions.FormatError("108", "One or more search criteria must be provided for patient searches.").OuterXml;
                    // Inactive patients are excluded after the emptiness check, so that condition
                    // alone never counts as a search criterion.
                    dyn.AppendCondition("Inactive", false);
                    // Exports from Patient in the Document.Patient format.
                    string xmlString = new InterfaceExport().ExportQualifier(ctx.DBContext, tableName, "Patient", dyn, false);
                    Common.WriteLog("Result XML", xmlString);
                    return xmlString;
                }
            }
            catch (Exception ex)
            {
                string xmlOut = InterfaceXmlExceptions.GetException(ex, null).OuterXml;
                Common.WriteLog("Exception", xmlOut);
                return xmlOut;
            }
        }

        /// <summary>
        /// Patients the date of service.
        /// </summary>
        /// <param name="searchData"> The search data. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string PatientDateOfService(string searchData)
        {
            // Failures are logged and returned as XML.
            try
            {
                Common.WriteLog("Method Parameters", searchData);
                // The task manager is opened for the access check and export.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("PatientDateOfService"))
                {
                    // Service dates are clinical data, so the check is "ClinicalInformation".
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    string tableName = "Document.ServiceDatesAndOrders";
                    DynamicQualifier dyn = null;
                    // The search XML is converted into a qualifier as in the methods above.
                    dyn = Common.ReformatXmlSearchToSQLQualifier(searchData);
                    string xmlString;
                    // With no criteria, error 325 is returned, but unlike PatientDemographics it
                    // goes through the result log below.
                    if (string.IsNullOrEmpty(dyn.Predicates))
                        xmlString = InterfaceXmlExceptions.FormatError("325", "One or more search criteria must be provided for patient service date searches.").OuterXml;
                    else
                        xmlString = new InterfaceExport().ExportQualifier(ctx.DBContext, tableName, "Visit", dyn, false);
                    // Both the error and the export text are logged as the result.
                    Common.WriteLog("Result XML", xmlString);
                    return xmlString;
                }
            }
            catch (Exception ex)
            {
                string xmlOut = InterfaceXmlExceptions.GetException(ex, null).OuterXml;
                Common.WriteLog("Exception", xmlOut);
                return xmlOut;
            }
        }

        /// <summary>
        /// Uploads a document to Dralano.
        /// </summary>
        /// <param name="documentData"> The document data. </param>
        /// <param name="document"> The document. </param>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string DocumentUpload(string documentData, byte[] document)
        {
            // Failures are logged and returned as XML.
            try
            {
                Common.WriteLog("Method Parameters", documentData);
                // The task manager supplies the database context and the session SID used by the
                // import.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("DocumentUpload"))
                {
                    // Uploads require the "documentlinking" right.
                    ctx.ValidateAllowAccess("documentlinking");
                    // The file bytes, the describing XML and the session SID go to the attachment
                    // import, whose XML reply is returned as-is.
                    string xmloutput = new InterfaceImport().ImportAttachments(ctx.DBContext, document, documentData, ctx.SID);
                    // The import's XML reply is logged before it is returned.
                    Common.WriteLog("Result XML", xmloutput);
                    return xmloutput;
                }
            }
            catch (Exception ex)
            {
                string xmlOut = InterfaceXmlExceptions.GetException(ex, null).OuterXml;
                Common.WriteLog("Exception", xmlOut);
                return xmlOut;
            }
        }

        /// <summary>
        /// Gets the log location.
        /// </summary>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string GetLogLocation()
        {
            // There is no try/catch here, so an AccessDenied leaves the method as an exception
            // instead of as error XML.
            using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetLogLocation"))
            {
                // Only Administrators pass; the task manager is disposed before the log location
                // is read.
                if (!ctx.IsInGroup(SystemGuid.USERGROUP_ADMINISTRATORS))
                    throw new AccessDenied("The user is not in the Administrators group");
            }
            // Read after the check, outside the task manager.
            return Common.GetLogLocation();
        }

        /// <summary>
        /// Logins this instance.
        /// </summary>
        /// <returns> </returns>
        [WebMethod(EnableSession = true)]
        public string Login()
        {
            // Failures are logged and returned as XML.
            try
            {
                Common.WriteLog("Method Parameters", "<NONE>");
                // Creating the task manager is what establishes the session whose id is returned
                // below.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("Login"))
                {
                    // The caller must hold the "logon" right.
                    ctx.ValidateAllowAccess("logon");
                    InterfaceExport export = new InterfaceExport();
                    // The reply is a Root element holding SessionID and UserName.
                    XmlDocument dom = new XmlDocument();
                    XmlElement root = dom.CreateElement("Root");
                    dom.AppendChild(root);

                    XmlElement sid = dom.CreateElement("SessionID");
                    // The session id comes from the task manager for this request.
                    sid.InnerText = ctx.SessionID;
                    dom.DocumentElement.AppendChild(sid);
                    XmlElement user = dom.CreateElement("UserName");
                    // The user name is the task manager's UserPRM value.
                    user.InnerText = ctx.UserPRM;
                    dom.DocumentElement.AppendChild(user);

                    return dom.OuterXml;
                }
            }
            catch (Exception ex)
            {
                string xmlOut = InterfaceXmlExceptions.GetException(ex, null).OuterXml;
                Common.WriteLog("Exception", xmlOut);
                return xmlOut;
            }
        }



        /// <summary>
        /// Gets the formatting template attachments.
        /// </summary>
        /// <param name="formattingTemplateUid"> The formatting template uid. </param>
        /// <param name="patientUid"> The patient uid. </param>
        /// <param name="startDate"> The start date. </param>
        /// <param name="endDate"> The end date. </param>
        /// <returns> </returns>
        public string GetFormattingTemplateAttachments(Guid formattingTemplateUid, Guid patientUid, string startDate, string endDate)
        {
            // Failures are logged and returned as XML.
            try
            {
                // Only the method label is logged; no parameters are written.
                Common.WriteLog("GetForamttingTemplateAttachments", string.Empty);
                // The task manager is opened before the argument check.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetForamttingTemplateAttachments"))
                {
                    // The access check runs before the template uid is validated, so an
                    // unauthorised caller never reaches the argument error.
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // The formatting template is the one required filter.
                    if (formattingTemplateUid == Guid.Empty)
                        throw new ArgumentNullException("formattingTemplateUid", "You must specify a Formatting Template");
                    // The template condition is always present; the others are added only when
                    // supplied.
                    DynamicQualifier dyn = new DynamicQualifier();
                    dyn.AppendCondition("FormattingTemplateUid", formattingTemplateUid);
                    // The patient filter is applied to the PersonUid column.
                    if (patientUid != Guid.Empty)
                        dyn.AppendCondition("PersonUid", patientUid);
                    // Both date bounds are inclusive here, unlike GetVisitsFiltered, whose end
                    // date is exclusive.
                    if (!string.IsNullOrEmpty(startDate))
                        dyn.AppendCondition("AttachmentDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, startDate);
                    if (!string.IsNullOrEmpty(endDate))
                        dyn.AppendCondition("AttachmentDate", DynamicQualifier.ComparisonType.LessThanOrEqual, endDate);
                    // Exports from ViewFormattingTemplateAttachmentGroup, whose rows carry the
                    // group uids that GetAttachmentGroup takes.
                    string output = new InterfaceExport().ExportQualifier(ctx.DBContext, "ViewFormattingTemplateAttachmentGroup", "ViewFormattingTemplateAttachmentGroup", dyn, false);
                    // The export text is logged before it is returned.
                    Common.WriteLog("Result XML", output);
                    return output;
                }
            }
            catch (Exception ex)
            {
                string xmlOut = InterfaceXmlExceptions.GetException(ex, null).OuterXml;
                Common.WriteLog("Exception", xmlOut);
                return xmlOut;
            }
        }

        /// <summary>
        /// Retrieve a formatting template's attachment group
        /// </summary>
        /// <param name="attachmentGroupUid"></param>
        /// <returns></returns>
        public string GetAttachmentGroup(Guid attachmentGroupUid)
        {
            // Failures are logged and returned as XML.
            try
            {
                // Only the method label is logged.
                Common.WriteLog("GetAttachmentGroup", string.Empty);
                // The task manager is opened before the argument check.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetAttachmentGroup"))
                {
                    // The access check runs before the argument check.
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // An empty group uid is rejected before any database work.
                    if (attachmentGroupUid == Guid.Empty)
                        throw new ArgumentNullException("formattingTemplateUid", "You must specify a Formatting Template");
                    // The object context stays open while attachment content and ink are read
                    // below.
                    using (ObjectContext objectContext = ctx.DBContext.GetObjectContext("GetAttachmentGroup"))
                    {
                        // The spans load the group's attachment type and attachments with the
                        // group.
                        FetchSpecification fetchSpec = new FetchSpecification(typeof(AttachmentGroup));
                        fetchSpec.Qualifier = Qualifier.Format("AttachmentGroupUid={0}", attachmentGroupUid);
                        fetchSpec.Spans = new string[] { "AttachmentType", "Attachment" };
                        // A uid with no matching group gives null, which is reported as an error.
                        AttachmentGroup group = (AttachmentGroup)objectContext.GetObject(fetchSpec, GetObjectsRules.Default);
                        if (group == null)
                            throw new ArgumentNullException("attachmentGroupUid", "The attachment group " + attachmentGroupUid.ToString() + " was not found");
                        // The reply is built by hand: an attachments root with optional group
                        // attributes, then one attachment element per file.
                        XDocument output = new XDocument();
                        XElement attachments = new XElement("attachments");
                        output.Add(attachments);
                        // Group attributes are written only when set; the type name is read only
                        // when a type uid is present.
                        if (!string.IsNullOrEmpty(group.Name))
                            attachments.SetAttributeValue("name", group.Name);
                        if (!string.IsNullOrEmpty(group.Notes))
                            attachments.SetAttributeValue("notes", group.Notes);
                        if (group.AttachmentTypeUid != Guid.Empty)
                            attachments.SetAttributeValue("attachment_type", group.AttachmentType.Name);
                        // Attachments are emitted by DisplayOrder ascending, so the output order
                        // matches the group's display order.
                        foreach (Attachment att in group.AttachmentAttachmentGroup.GetSortedList("DisplayOrder", SortDirection.Ascending))
                        {
                            // Each attachment element is added to the root before its attributes
                            // are set.
                            XElement attachment = new XElement("attachment");
                            attachments.Add(attachment);
                            // Optional text attributes are written only when non-empty.
                            if (!string.IsNullOrEmpty(att.Name))
                                attachment.SetAttributeValue("name", att.Name);
                            // A missing content type is reported as "jpg".
                            attachment.SetAttributeValue("attachment_content_type", string.IsNullOrEmpty(att.AttachmentContentType) ? "jpg" : att.AttachmentContentType);
                            if (!string.IsNullOrEmpty(att.Notes))
                                attachment.SetAttributeValue("notes", att.Notes);
                            // Size is written only when recorded.
                            if (att.AttachmentContentSizeNull != null)
                                attachment.SetAttributeValue("size", att.AttachmentContentSize.ToString());
                            // get the attachment content
                            byte[] content;
                            // When the attachment has ink, the ink is combined with the image and
                            // the result is encoded as JPEG; otherwise the stored bytes are used.
                            if (att.RawAttachment.InkImage != null)
                            {
                                // The combined image and its stream are disposed once the bytes
                                // have been copied out.
                                using (Image img = new CombineImageAndInk().Combine(att, 0.0f))
                                {
                                    using (MemoryStream ms = new MemoryStream())
                                    {
                                        img.Save(ms, ImageFormat.Jpeg);
                                        // ToArray copies the encoded JPEG out of the stream before
                                        // both are disposed.
                                        content = ms.ToArray();
                                    }
                                }
                            } else
                                content = att.AttachmentData;

                            // An attachment with no content gets its attributes but no data node.
                            if (content != null)
                            {
                                // The CDATA node starts with the text "data" and is then given the
                                // Base64 content, so only the encoded bytes remain; three bytes
                                // encode to four characters.
                                XCData content2 = new XCData("data");
                                attachment.Add(content2);
                                content2.Value = Convert.ToBase64String(content);
                            }
                        }
                        // The full document, including the Base64 content, is written to the log.
                        Common.WriteLog("Result XML", output.ToString());
                        // The same document text is returned to the caller.
                        return output.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                string xmlOut = InterfaceXmlExceptions.GetException(ex, null).OuterXml;
                Common.WriteLog("Exception", xmlOut);
                return xmlOut;
            }
        }


        /// <summary>
        /// Retrieves the external patients
        /// </summary>
        /// <param name="serviceSiteUid"></param>
        /// <param name="providerUid"></param>
        /// <param name="externalTypeUid"></param>
        /// <param name="patientUid"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public string GetExternalPatient(Guid serviceSiteUid, Guid providerUid, Guid externalTypeUid, Guid patientUid, string startDate, string endDate)
        {
            // Failures are logged and returned as XML.
            try
            {
                // Only the method label is logged.
                Common.WriteLog("GetExternalPatients", string.Empty);
                // The task manager is opened for the access check and export.
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("GetExternalPatients"))
                {
                    // The access check runs before the qualifier is built.
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // Every filter is optional; with none set, no condition is appended.
                    DynamicQualifier dyn = new DynamicQualifier();
                    if (serviceSiteUid != Guid.Empty)
                        dyn.AppendCondition("ServiceSiteUid", serviceSiteUid);
                    if (providerUid != Guid.Empty)
                        dyn.AppendCondition("RelHospitalRoundProviderHospitalRound.ProviderUid", providerUid);
                    if (externalTypeUid != Guid.Empty)
                        dyn.AppendCondition("ExternalTypeUid", externalTypeUid);
                    // The patient filter is applied to the PersonUid column.
                    if (patientUid != Guid.Empty)
                        dyn.AppendCondition("PersonUid", patientUid);
                    // The start date bounds AdmitDate and the end date bounds DischargeDate, both
                    // inclusive.
                    if (!string.IsNullOrEmpty(startDate))
                        dyn.AppendCondition("AdmitDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, startDate);
                    if (!string.IsNullOrEmpty(endDate))
                        dyn.AppendCondition("DischargeDate", DynamicQualifier.ComparisonType.LessThanOrEqual, endDate);
                    // Exports from ViewHospitalRound in the format of the same name.
                    string output = new InterfaceExport().ExportQualifier(ctx.DBContext, "ViewHospitalRound", "ViewHospitalRound", dyn, false);
                    // The export text is logged before it is returned.
                    Common.WriteLog("Result XML", output);
                    return output;
                }
            }
            catch (Exception ex)
            {
                string xmlOut = InterfaceXmlExceptions.GetException(ex, null).OuterXml;
                Common.WriteLog("Exception", xmlOut);
                return xmlOut;
            }
        }

        /// <summary>
        /// Sends an attachment as a direct message.
        /// </summary>
        /// <param name="attachmentUid"></param>
        /// <param name="visitUid"></param>
        /// <param name="recipientUid"></param>
        /// <param name="subject">An optional value. If null, we use the attachment notes.</param>
        /// <param name="message"></param>
        /// <returns></returns>
        [WebMethod(EnableSession = true)]
        public string SendDirectMessage(Guid attachmentUid, Guid visitUid, Guid recipientUid, string subject, string message)
        {
            // Failures return a Result element with State FAIL wrapping the error XML, not the
            // bare error document.
            try
            {
                // The attachment uid is logged as the parameter.
                Common.WriteLog("SendDirectMessage", attachmentUid.ToString());
                // The task manager is opened under the label "Login".
                using (WebServiceTaskManager ctx = this.CreateWebServiceTaskManager("Login"))
                {
                    // Sending requires "ClinicalInformation".
                    ctx.ValidateAllowAccess("ClinicalInformation");
                    // The object context is shared by configuration, sending and the final save.
                    using (ObjectContext objectContext = ctx.DBContext.GetObjectContext("SendDirectMessage"))
                    {
                        //setup data for sending message.
                        var setupData = new SetupData
                        {
                            AttachmentUid = attachmentUid,
                            VisitUid = visitUid,
                            RecipientUid = recipientUid,
                            DisclosedBy = ctx.UserPRM,
                            DisclosedByUid = ctx.UserUid
                        };
                        // Subject and message are set only when non-empty; otherwise SetupData
                        // keeps its own defaults.
                        if (!string.IsNullOrEmpty(subject))
                            setupData.Subject = subject;
                        // An empty message leaves the SetupData default in place.
                        if (!string.IsNullOrEmpty(message))
                            setupData.Message = message;

                        //gather additional data through configuration.
                        var con = new Configuration();
                        // Configure fills SendableAttachment and DirectMessageSendData, which the
                        // send step reads, so it must run first.
                        con.Configure(objectContext, setupData);

                        //Send attachment via DirectMessage Model
                        var c = new SendAttachment();
                        // Sends the configured attachment with the send data produced by
                        // Configure.
                        c.Send(objectContext, con.SendableAttachment, con.DirectMessageSendData);

                        //save.
                        objectContext.SaveChanges(true);
                        // On success the Result carries State SUCCESS, both uids and an empty
                        // Description.
                        return CreateResult("SUCCESS", attachmentUid, visitUid, "").ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // The error XML is generated first and then parsed back into an element so it can
                // be nested.
                String xmlOut = InterfaceXmlExceptions.GetException(ex, null).OuterXml;
                // The parsed error element becomes the Description of the FAIL result.
                var eXml = CreateResultFromException("FAIL", attachmentUid, visitUid, XElement.Parse(xmlOut));
                // The wrapped result, not the bare error, is what gets logged.
                Common.WriteLog("Exception", eXml.ToString());
                return eXml.ToString();
            }
        }

        /// <summary>
        /// Builds the same Result shape as CreateResult, but Description holds a child element
        /// instead of text.
        /// </summary>
        private XElement CreateResultFromException(string state, Guid attachmentUid, Guid visitUid,
                                                   XElement eDescription)
        {
            // The uids are written as element content in the Guid's default text form.
            return new XElement("Result", new XElement("State", state), new XElement("AttachmentUid", attachmentUid),
                                new XElement("VisitUid", visitUid), new XElement("Description", eDescription));
        }

        /// <summary>
        /// Builds the Result element that SendDirectMessage returns; description is written as
        /// escaped text.
        /// </summary>
        private XElement CreateResult(string state, Guid attachmentUid, Guid visitUid, string description)
        {
            // State, AttachmentUid, VisitUid and Description appear in that order.
            return new XElement("Result", new XElement("State", state), new XElement("AttachmentUid", attachmentUid),
                                new XElement("VisitUid", visitUid), new XElement("Description", description));
        }


        /// <summary>
        /// Creates the web service task manager.
        /// </summary>
        /// <param name="method"> The method. </param>
        /// <returns> </returns>
        protected WebServiceTaskManager CreateWebServiceTaskManager(string method)
        {
            // Every web method gets its task manager here, passing this service and the method
            // label.
            return new WebServiceTaskManager(this, method, false);
        }


        /// <summary>
        /// Null until Start gets past its early returns; afterwards it carries the port, SSL flag,
        /// URL, context settings and an HTML summary table.
        /// </summary>
        public XElement SetupInfo
        {
            get { return setupInfo; }
        }

        /// <summary>
        /// Stores the configuration and runtime context that Start reads; it opens nothing itself.
        /// </summary>
        public void Setup(ServiceConfiguration serviceConfiguration, cyviRix.Framework.Context.ServerRuntimeContext serverRuntimeContext)
        {
            // Start reads SSL and port from this stored configuration.
            _mobileServiceConfiguration = serviceConfiguration;
            // Start dereferences this context at once.
            this.src = serverRuntimeContext;
        }

        /// <summary>
        /// Brings up the endpoint described by the "rest" settings; it returns quietly when those
        /// settings are missing.
        /// </summary>
        public void Start()
        {
            // Starts empty and is filled from the config URL or the localhost default below.
            string url = string.Empty;
            // Without MobileAPIXml, or without a rest node in it, Start returns before creating
            // setupInfo or the host.
            if (src.MobileAPIXml == null) return;
            // The rest node supplies the url, contextType and debug attributes read below.
            XmlElement rest = (XmlElement)src.MobileAPIXml.SelectSingleNode("rest");
            // Missing rest settings also return before anything is created.
            if (rest == null) return;

            // Decides the binding type and the metadata scheme below.
            bool ssl = _mobileServiceConfiguration.Ssl;
            int port = _mobileServiceConfiguration.Port;

            // From here on setupInfo exists, and each setting is recorded on it as it is decided.
            setupInfo = new XElement("WebServiceAPI");
            setupInfo.SetAttributeValue("port", port);
            setupInfo.SetAttributeValue("ssl", ssl);

            // Optional configured base URL; the port and "/WebService" are always added after it.
            string hostUrl = XmlUtil.GetAttributeValue<string>(rest, "url");
            string userContextType = XmlUtil.GetAttributeValue<string>(rest, "contextType");
            setupInfo.SetAttributeValue("contextType", userContextType);
            // Security is needed when contextType is set to anything other than "none", in any
            // letter case; an empty value also means no security.
            bool needsSecurity = !string.IsNullOrEmpty(userContextType) && userContextType.ToLower() != "none";

            //first check the config file
            if (!string.IsNullOrEmpty(hostUrl))
            {
                url = string.Format("{0}:{1}/WebService", hostUrl, port);
            }
            else
            {
                url = string.Format("http{0}://{1}:{2}/WebService", (ssl ? "s" : ""), "localhost", port);
            }
            setupInfo.SetAttributeValue("url", url);

            // The binding comes from a named configuration section, chosen by the SSL flag.
            Binding binding;
            if (ssl)
            {
                // With SSL, a WSHttpBinding is loaded from the
                // "PrmWebServiceInterface.WebServiceAPI" binding configuration.
                var wsBinding = new WSHttpBinding("PrmWebServiceInterface.WebServiceAPI");
                binding = wsBinding;
                // Without user security, the SSL binding is forced to transport-only security with
                // no client credential; with security, the configured settings are kept.
                if (!needsSecurity)
                {
                    wsBinding.Security.Mode = SecurityMode.Transport;
                    wsBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;
                }
            }
            else
            {
                // Without SSL, a BasicHttpBinding is loaded from the same configuration name.
                var httpBinding = new BasicHttpBinding("PrmWebServiceInterface.WebServiceAPI");
                binding = httpBinding;
                // Without SSL or user security, all binding security is switched off.
                if (!needsSecurity)
                    httpBinding.Security.Mode = BasicHttpSecurityMode.None;
            }
            // The binding is renamed after it is loaded, whichever type was chosen.
            binding.Name = "WebServiceAPI";

            // The host is built from the type, so WCF creates its own service instances; fields
            // set on this instance are not shared with them.
            serviceHost = new ServiceHost(typeof(WebServiceAPI));
            // A single endpoint exposes the IWebServiceAPI contract at the computed URL.
            serviceHost.AddServiceEndpoint(typeof(IWebServiceAPI), binding, new Uri(url));

            // Metadata is served over one scheme at the endpoint URL: HTTPS when SSL is on, HTTP
            // otherwise, with the other one disabled.
            ServiceMetadataBehavior serviceMetadataBehavior = GetBehavior<ServiceMetadataBehavior>(serviceHost);
            if (ssl)
            {
                serviceMetadataBehavior.HttpsGetEnabled = true;
                serviceMetadataBehavior.HttpGetEnabled = false;
                serviceMetadataBehavior.HttpsGetUrl = new Uri(url);
            }
            else
            {
                serviceMetadataBehavior.HttpGetEnabled = true;
                serviceMetadataBehavior.HttpsGetEnabled = false;
                serviceMetadataBehavior.HttpGetUrl = new Uri(url);
            }
            // Only with user security are the custom authorisation manager and the custom user
            // name validator installed.
            if (needsSecurity)
            {
                ServiceAuthorizationBehavior serviceAuthorizationBehavior = GetBehavior<ServiceAuthorizationBehavior>(serviceHost);
                // Custom principal mode lets the authorisation manager built from the runtime
                // context decide access.
                serviceAuthorizationBehavior.PrincipalPermissionMode = PrincipalPermissionMode.Custom;
                serviceAuthorizationBehavior.ServiceAuthorizationManager = new PrmServiceAuthenticationManager(src);
                ServiceCredentials serviceCredential = GetBehavior<ServiceCredentials>(serviceHost);
                // Custom validation mode makes WCF use the validator below for user name
                // credentials.
                serviceCredential.UserNameAuthentication.UserNamePasswordValidationMode = System.ServiceModel.Security.UserNamePasswordValidationMode.Custom;
                // The validator settings are read from RestAPIXml, while the endpoint settings
                // above come from the rest node of MobileAPIXml; the domain comes from
                // MobileAPISettings.
                serviceCredential.UserNameAuthentication.CustomUserNamePasswordValidator = new CustomUserNameValidator(
                                    cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<string>(src.RestAPIXml, "contextType"),
                                    cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<string>(src.RestAPIXml, "groupContextType"),
                                    cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<string>(src.RestAPIXml, "group"),
                                    src.MobileAPISettings.DefaultDomain);
                // The same group settings and domain are recorded on setupInfo.
                setupInfo.SetAttributeValue("groupContextType", cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<string>(src.RestAPIXml, "groupContextType"));
                setupInfo.SetAttributeValue("group", cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<string>(src.RestAPIXml, "group"));
                setupInfo.SetAttributeValue("domain", src.MobileAPISettings.DefaultDomain);
            }
            // AddressFilterMode.Any lets the host accept messages whose To address differs from
            // the endpoint URL, such as a different host name for the same service.
            ServiceBehaviorAttribute sba = GetBehavior<ServiceBehaviorAttribute>(serviceHost);
            sba.AddressFilterMode = AddressFilterMode.Any;
            // With debug="true" on the rest node, exception details go into faults and the HTTPS
            // help page is enabled; the default is false.
            if (cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<bool>(rest, "debug", false))
            {
                ServiceDebugBehavior serviceDebug = GetBehavior<ServiceDebugBehavior>(serviceHost);
                serviceDebug.IncludeExceptionDetailInFaults = true;
                serviceDebug.HttpsHelpPageEnabled = true;
            }

            // An HTML table of the user context, group context and group is stored as an attribute
            // value, so it is escaped when setupInfo is serialised.
            setupInfo.SetAttributeValue("data", String.Format("<table>" +
                "<tr><td>User Context</td><td>{0}</td></tr>" +
                "<tr><td>Group Context</td><td>{1}</td></tr>" +
                "<tr><td>Group</td><td>{2}</td></tr>" +
                "</table>",
                cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<string>(src.RestAPIXml, "contextType"),
                cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<string>(src.RestAPIXml, "groupContextType"),
                cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<string>(src.RestAPIXml, "group")));

            // The host starts listening only after every binding and behaviour above has been
            // configured.
            serviceHost.Open();
            // Publishes the runtime context to WebServiceTaskManager, which holds it in a static
            // property, after the host has opened.
            WebServiceTaskManager.RuntimeContext = src;
        }

        /// <summary>
        /// Closes the host if Start created one; otherwise does nothing.
        /// </summary>
        public void Stop()
        {
            // The null check covers Start having returned early or never having run.
            if (serviceHost != null)
                serviceHost.Close();
        }

        /// <summary>
        /// Returns the host's existing behaviour of type T, or creates a new one and adds it, so
        /// the callers in Start can change settings without checking which behaviours are already
        /// present.
        /// </summary>
        private T GetBehavior<T>(ServiceHost serviceHost)
        where T : IServiceBehavior
        {
            // Find returns the first behaviour of type T, or null when there is none.
            T behavior = serviceHost.Description.Behaviors.Find<T>();
            if (behavior != null)
                return behavior;
            // A missing behaviour is created with its parameterless constructor and registered on
            // the host before it is returned.
            behavior = Activator.CreateInstance<T>();
            serviceHost.Description.Behaviors.Add(behavior);
            return behavior;
        }

    }
}
