/*
 * Builds the XML body of an eligibility request for one EligibilityRequest row. It first checks
 * that the row has a nonzero SubmissionID, exports the row through the
 * "EligibilityExport.RelayHealth" interface, and strips '*' and '~'. It then reshapes the XML
 * using the payer's eligibility format, in a fixed order: procedure codes go after
 * PracticeSettings, the Provider element is swapped for a mapped provider, non-individual formats
 * swap it again for a group provider built from a financial-center NPI, and a ServiceTypes list is
 * appended. Each step reparses the serialized string and returns its input unchanged when its data
 * is missing. Format problems are raised as EligibilityClaimFormatException and written to the
 * request's EligibilityNotes.
 */
using ApplicationServer.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace EDI837Creator
{
    /// <summary>
    /// Has no fields: each database step opens and disposes its own object context from the passed
    /// IDBContext, so no context is shared between steps.
    /// </summary>
    public class CorepointEligibilityCreator : IXMLEligibilityCreator
    {
        /// <summary>
        /// The result is one of four things: the formatted error XML when SubmissionID is missing,
        /// a null or empty export as-is, the reshaped XML, or null after a caught format error.
        /// When the claim-format step returns null, XDocument.Parse(null) throws inside the
        /// service-type step's catch-all, and null is passed through.
        /// </summary>
        public string GenerateXMLRequest(IDBContext dbContext, Guid eligibilityRequestUid)
        {
            try
            {
                var isSubmissionNumberValid = CheckSubmissionNumber(dbContext, eligibilityRequestUid);
                // A missing SubmissionID ends the call here, returning the error XML in place of a
                // request.
                if (!isSubmissionNumberValid.isValid)
                {
                    return isSubmissionNumberValid.errorMessage;
                }

                var xmlreq = GetXmlFromExportInterface(dbContext, eligibilityRequestUid);

                // Returning here keeps the parsing steps below from ever receiving an empty
                // string.
                if (string.IsNullOrEmpty(xmlreq))
                {
                    return xmlreq;
                }

                // Removes every '*' and '~' character from the exported text before any XML step
                // sees it.
                Regex xmlSanitizationRE = new Regex(@"[*~]");
                string xmlString = xmlSanitizationRE.Replace(xmlreq, "");

                // Order matters: the claim-format steps edit nodes under
                // Results/EligibilityRequest, and the ServiceTypes element is appended to Results
                // only afterwards.
                xmlreq = ApplyEligibilityClaimFormat(dbContext, eligibilityRequestUid, xmlString);
                xmlreq = AddOrderedEligibilityServiceType(dbContext, xmlreq);

                return xmlreq;
            }
            catch (EligibilityClaimFormatException fmtException)
            {
                // The request's notes are overwritten with the reason, and null tells the caller
                // no request was built.
                WriteToEligibilityNote(dbContext, eligibilityRequestUid, fmtException.Message);

                return null;
            }
        }

		/// <summary>
		/// Carries a user-readable reason why a request cannot be formatted; the catch blocks copy
		/// its Message into EligibilityNotes.
		/// </summary>
		public class EligibilityClaimFormatException : Exception
		{
			public EligibilityClaimFormatException(string message)
				: base(message)
			{ }
		}

		/// <summary>
		/// Replaces, rather than appends to, the request's EligibilityNotes and saves. Nothing is
		/// written for a null or empty message or an unknown uid.
		/// </summary>
		public static void WriteToEligibilityNote(IDBContext dbContext, Guid eligibilityRequestUid, string message)
		{
			if (string.IsNullOrEmpty(message))
			{
				return;
			}

			using (var oc = dbContext.GetObjectContext("CorepointEligibilityCreator::WriteToEligibilityNote::EligibilityClaimFormatException"))
			{
				var eligibilityRequestFactory = new EligibilityRequestFactory(oc);
				if (eligibilityRequestFactory is null)
				{
					return;
				}

				var eligibilityRequest = eligibilityRequestFactory.FindObject(eligibilityRequestUid);
				if (eligibilityRequest is null)
				{
					return;
				}

				eligibilityRequest.EligibilityNotes = message;

				oc.SaveChanges();
			}
		}

		/// <summary>
		/// Only a row that is found and has a null or zero SubmissionID fails. An unknown uid
		/// passes, leaving later steps to handle the missing row. The error is an XML fragment from
		/// InterfaceXmlExceptions.FormatError with code "-1", returned as its OuterXml.
		/// </summary>
		public (bool isValid, string errorMessage) CheckSubmissionNumber(IDBContext dbContext, Guid eligibilityRequestUid)
        {
            using (var oc = dbContext.GetObjectContext("CorepointEligibilityCreator::CheckSubmissionNumber"))
            {
                var eligibilityRequest = new EligibilityRequestFactory(oc).FindObject(eligibilityRequestUid);
                if (eligibilityRequest != null)
                {
                    // A null column and a stored zero are both treated as a missing submission
                    // number.
                    if (eligibilityRequest.IsDBNullValue("SubmissionID") || eligibilityRequest.SubmissionID == 0)
                    {
                        return (false, InterfaceXmlExceptions.FormatError("-1", "EligibilityRequest row missing SubmissionID with EligibilityRequestUid = " + eligibilityRequestUid.ToString()).OuterXml);
                    }
                }
            }

            return (true, string.Empty);
        }

        /// <summary>
        /// Runs the named export with "EligibilityRequest" as the entity, filtered by a qualifier
        /// to the single row whose EligibilityRequestUid equals the given Guid string.
        /// </summary>
        public string GetXmlFromExportInterface(IDBContext dbContext, Guid eligibilityRequestUid)
        {
            var q = new DynamicQualifier();
            q.AppendCondition("EligibilityRequestUid", DynamicQualifier.ComparisonType.Equal, eligibilityRequestUid.ToString());
            string iName = "EligibilityExport.RelayHealth";
            var iExport = new cyviRix.FrameworkBO.InterfaceExport();
            string xmlreq = iExport.ExportQualifier(dbContext, iName, "EligibilityRequest", q);

            return xmlreq;
        }

        /// <summary>
        /// Applies three transforms in order to the sanitized XML; with a null format DTO each
        /// returns its input unchanged. A format exception saves its message to the request's notes
        /// and yields null; other exceptions propagate to the caller.
        /// </summary>
        public string ApplyEligibilityClaimFormat(IDBContext dbContext, Guid eligibilityRequestUid, string xmlrequest)
        {
            try
            {
                var formatDTO = GetPayerEligibilityFormatDTO(dbContext, eligibilityRequestUid);

                var returnRequest = InsertXMLProcedureCheckFragment(xmlrequest, formatDTO);
                returnRequest = ReplaceXMLProviderMapFragment(returnRequest, formatDTO);

                // Runs after the provider map, so for a non-individual format the group provider
                // replaces whatever Provider the map inserted.
                returnRequest = ExchangeXMLGroupMapFragment(dbContext, returnRequest, formatDTO, eligibilityRequestUid);

                return returnRequest;
            }
            catch (EligibilityClaimFormatException eligibilityClaimFormatException)
            {
                using (var oc = dbContext.GetObjectContext("CorepointEligibilityCreator::ApplyEligibilityClaimFormat::Exception"))
                {
                    var eligibilityRequest = new EligibilityRequestFactory(oc).FindObject(eligibilityRequestUid);
                    if (eligibilityRequest is null)
                    {
                        return null;
                    }

                    eligibilityRequest.EligibilityNotes = eligibilityClaimFormatException.Message;

                    oc.SaveChanges();
                }
            }

            // Reached only after a caught format exception, so null is returned whether or not the
            // note was saved.
            return null;
        }

        /// <summary>
        /// Loads active service types with DisplayOrder above zero and appends up to ten of them,
        /// as ServiceType elements with ANSICode and DisplayOrder attributes, inside a new
        /// ServiceTypes element at the end of the Results root. The output has no XML declaration
        /// and no indentation. Any failure, such as unparsable XML or a missing Results root (a
        /// null root makes Add throw), returns the input unchanged.
        /// </summary>
        public static string AddOrderedEligibilityServiceType(IDBContext dbContext, string xml)
        {
            using (var oc = dbContext.GetObjectContext("CorepointEligibilityCreator::AddOrderedEligibilityServiceType"))
            {
                var eligibilityServiceTypes = new ListEligibilityServiceTypeFactory(oc).Find("Inactive = 0 AND DisplayOrder > 0");

                if(eligibilityServiceTypes.Count < 0)
                {
                    return xml;
                }

                // Sorting before the ten-item cut keeps the lowest orders. For example, with
                // twelve types ordered 1 to 12, orders 1 to 10 are emitted, and 11 and 12 are
                // dropped.
                eligibilityServiceTypes.Sort(new string[] { "DisplayOrder" }, Neo.Core.SortDirection.Ascending);

                try
                {
                    var doc = System.Xml.Linq.XDocument.Parse(xml);

                    // Add Service Types XML
                    var root = doc.Element("Results");
                    var serviceTypesXml = new System.Xml.Linq.XElement("ServiceTypes");
                    root.Add(serviceTypesXml);
                    
                    for (int i = 0; i < eligibilityServiceTypes.Count && i < 10; i++)
                    {
                        var serviceType = eligibilityServiceTypes[i];
                        var serviceTypeXml = new System.Xml.Linq.XElement("ServiceType");
                        serviceTypeXml.SetAttributeValue("ANSICode", serviceType.ANSICode);
                        serviceTypeXml.SetAttributeValue("DisplayOrder", serviceType.DisplayOrder);
                        serviceTypesXml.Add(serviceTypeXml);
                    }

                    // Remove XML Declaration and whitespaces
                    var sb = new System.Text.StringBuilder();
                    // Writing through an XmlWriter with these settings gives one unindented line
                    // without the declaration, matching the other steps' output.
                    var settings = new System.Xml.XmlWriterSettings();
                    settings.OmitXmlDeclaration = true;
                    settings.Indent = false;

                    using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sb, settings))
                    {
                        doc.Save(writer);
                    }

                    return sb.ToString();
                }
                catch
                {
                    // The untouched input is returned so a service-type problem never drops the
                    // request.
                    return xml;
                }
            }
        }

        /// <summary>
        /// Walks request, PersonInsurancePlan, InsurancePlan and InsuranceCarrier. It returns null
        /// if any link is missing or the carrier has no Eligibility_ListClaimFormatUid, and a null
        /// result turns every format step into a no-op.
        /// </summary>
        public static InsuranceCarrier.EligibilityFormatDTO GetPayerEligibilityFormatDTO(IDBContext dbContext, Guid eligibilityRequestUid)
        {
            using (var oc = dbContext.GetObjectContext("CorepointEligibilityCreator.GenerateXMLProcedureCheckFragment"))
            {
                var eligibilityRequest = new EligibilityRequestFactory(oc).FindObject(eligibilityRequestUid);
                var insuranceCarrier = eligibilityRequest?.PersonInsurancePlan?.InsurancePlan?.InsuranceCarrier;
                if (insuranceCarrier is null)
                {
                    return null;
                }

                if (insuranceCarrier.IsDBNullValue("Eligibility_ListClaimFormatUid"))
                {
                    return null;
                }

                return InsuranceCarrier.GetEligibilityFormatDTO(oc, insuranceCarrier.Eligibility_ListClaimFormatUid);
            }
        }

        /// <summary>
        /// Inserts a Procedures element as the next sibling of
        /// Results/EligibilityRequest/PracticeSettings. The input is returned unchanged when there
        /// is no DTO, no code list, or no PracticeSettings node.
        /// </summary>
        public static string InsertXMLProcedureCheckFragment(string requestXML, InsuranceCarrier.EligibilityFormatDTO formatDTO)
        {
            if (formatDTO is null)
            {
                return requestXML;
            }

            if (formatDTO.ProcedureCodes is null)
            {
                return requestXML;
            }

            var doc = XDocument.Parse(requestXML);
            if (doc is null)
            {
                return requestXML;
            }

            // Despite its name, this variable holds the PracticeSettings node, used only as the
            // insertion anchor.
            var serviceTypeXml = doc?
                .Element("Results")?
                .Element("EligibilityRequest")?
                .Element("PracticeSettings");

            if (serviceTypeXml is null)
            {
                return requestXML;
            }

            var procedureXml = GenerateXMLProcedureCheckFragment(formatDTO);
            if (procedureXml is null)
            {
                return requestXML;
            }

            serviceTypeXml.AddAfterSelf(procedureXml);

            // DisableFormatting keeps the result on one line, and XDocument.ToString writes no
            // declaration.
            return doc.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Emits one CPT element per code, in the DTO's order, with the code in a Code attribute.
        /// An empty list gives an empty Procedures element.
        /// </summary>
        public static XElement GenerateXMLProcedureCheckFragment(InsuranceCarrier.EligibilityFormatDTO formatDTO)
        {
            if (formatDTO is null)
            {
                return null;
            }

            if (formatDTO.ProcedureCodes is null)
            {
                return null;
            }

            var procedures = new XElement("Procedures");

            foreach (var code in formatDTO.ProcedureCodes)
            {
                var cpt = new XElement("CPT");
                cpt.SetAttribute("Code", code);
                procedures.Add(cpt);
            }

            return procedures;
        }

        /// <summary>
        /// Reads the Provider element's Person attribute and looks it up in the ProviderMap. On a
        /// hit, the Provider is replaced by one built from the mapped DTO; with no map, no Provider
        /// or no hit, the input is returned unchanged.
        /// </summary>
        public static string ReplaceXMLProviderMapFragment(string requestXML, InsuranceCarrier.EligibilityFormatDTO formatDTO)
        {
            if (formatDTO is null)
            {
                return requestXML;
            }

            if (formatDTO.ProviderMap is null)
            {
                return requestXML;
            }

            var doc = XDocument.Parse(requestXML);
            if (doc is null)
            {
                return requestXML;
            }

            var xmlProvider = doc?
                .Element("Results")?
                .Element("EligibilityRequest")?
                .Element("Provider");

            if (xmlProvider is null)
            {
                return requestXML;
            }

            var xmlProviderPerson = xmlProvider.Attribute("Person");

            if (!formatDTO.ProviderMap.ContainsKey(xmlProviderPerson.Value))
            {
                return requestXML;
            }

            var xmlNewProvider = GenerateXMLProviderMapFragment(formatDTO.ProviderMap[xmlProviderPerson.Value]);
            if (xmlNewProvider is null)
            {
                return requestXML;
            }

            // Adding the new element before removing the old one keeps it at the old element's
            // position among its siblings.
            xmlProvider.AddAfterSelf(xmlNewProvider);
            xmlProvider.Remove();

            return doc.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Copies the twelve DTO fields into attributes of a new Provider element; the NPI field is
        /// written as "Npi".
        /// </summary>
        public static XElement GenerateXMLProviderMapFragment(InsuranceCarrier.EligibilityFormatDTO.ProviderDTO providerDTO)
        {
            if (providerDTO is null)
            {
                return null;
            }

            var provider = new XElement("Provider");
            provider.SetAttribute("SSN", providerDTO.SSN);
            provider.SetAttribute("UPIN", providerDTO.UPIN);
            provider.SetAttribute("Npi", providerDTO.NPI);
            provider.SetAttribute("Phone", providerDTO.Phone);
            provider.SetAttribute("Zip", providerDTO.Zip);
            provider.SetAttribute("City", providerDTO.City);
            provider.SetAttribute("State", providerDTO.State);
            provider.SetAttribute("Address1", providerDTO.Address1);
            provider.SetAttribute("FirstName", providerDTO.FirstName);
            provider.SetAttribute("LastName", providerDTO.LastName);
            provider.SetAttribute("Name", providerDTO.Name);
            provider.SetAttribute("Person", providerDTO.Person);

            return provider;
        }

        /// <summary>
        /// Individual formats keep the request's own Provider. For other formats, the Provider is
        /// replaced by the group provider, and the input is returned unchanged if either element is
        /// missing.
        /// </summary>
        public static string ExchangeXMLGroupMapFragment(IDBContext dbContext, string requestXML, InsuranceCarrier.EligibilityFormatDTO formatDTO, Guid eligibilityRequestUid)
        {
            if (formatDTO is null)
            {
                return requestXML;
            }

            // Individual reqests remains the same
            if (formatDTO.Individual)
            {
                return requestXML;
            }

            var doc = XDocument.Parse(requestXML);
            if (doc is null)
            {
                return requestXML;
            }

            var xmlProvider = doc?
                .Element("Results")?
                .Element("EligibilityRequest")?
                .Element("Provider");

            if (xmlProvider is null)
            {
                return requestXML;
            }

            var xmlNewProvider = GenerateXMLGroupProviderFragment(dbContext, eligibilityRequestUid);
            if (xmlNewProvider is null)
            {
                return requestXML;
            }

            xmlProvider.AddAfterSelf(xmlNewProvider);
            xmlProvider.Remove();

            return doc.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Builds a group Provider from the first financial center that yields an NPI, taking
        /// candidates from the appointment when present and otherwise from the request. FirstName,
        /// SSN, UPIN and Phone are always blank. Address and name come from the chosen center, or
        /// are blank with an empty-Guid FinancialCenter when only the default NPI was found.
        /// Exceptions from the NPI lookup reach ApplyEligibilityClaimFormat's catch.
        /// </summary>
        public static XElement GenerateXMLGroupProviderFragment(IDBContext dbContext, Guid eligibilityRequestUid)
        {
            using (var oc = dbContext.GetObjectContext("CorepointEligibilityCreator::GenerateXMLGroupProviderFragment"))
            {
                var request = new EligibilityRequestFactory(oc).FindObject(eligibilityRequestUid);
                if (request is null)
                {
                    return null;
                }

                // Only the appointment list includes the appointment's own center, and that center
                // is tried first.
                var financialCenters = request.Appointment is null ? GetFinancialCenters(request) : GetFinancialCenters(request.Appointment);
                if (financialCenters is null)
                {
                    return null;
                }

                var npi_fc_fn = GetNPI_From_FinancialCenters(oc, financialCenters);

                if (npi_fc_fn.npi is null)
                {
                    return null;
                }

                FinancialCenter financialCenter = null;
                // financialCenterGuid is set only when a center-specific NPI was found, so a
                // default NPI skips this lookup.
                if (npi_fc_fn.financialCenterGuid.HasValue)
                {
                    financialCenter = new FinancialCenterFactory(oc).FindObject(npi_fc_fn.financialCenterGuid);
                    if (financialCenter is null)
                    {
                        return null;
                    }
                }

                var provider = new XElement("Provider");
                provider.SetAttribute("Npi", npi_fc_fn.npi);

                provider.SetAttribute("FirstName", string.Empty);
                provider.SetAttribute("SSN", string.Empty);
                provider.SetAttribute("UPIN", string.Empty);
                provider.SetAttribute("Phone", string.Empty);

                if (!npi_fc_fn.financialCenterGuid.HasValue)
                {
                    provider.SetAttribute("Zip", string.Empty);
                    provider.SetAttribute("City", string.Empty);
                    provider.SetAttribute("State", string.Empty);
                    provider.SetAttribute("Address1", string.Empty);
                    provider.SetAttribute("LastName", string.Empty);
                    provider.SetAttribute("Name", string.Empty);
                    provider.SetAttribute("FinancialCenter", Guid.Empty.ToString());
                }
                else
                {
                    provider.SetAttribute("Zip", financialCenter.Address.Zip);
                    provider.SetAttribute("City", financialCenter.Address.City);
                    provider.SetAttribute("State", financialCenter.Address.State);
                    provider.SetAttribute("Address1", financialCenter.Address.Address1);
                    // LastName and Name both carry the center's name.
                    provider.SetAttribute("LastName", financialCenter.Name);
                    provider.SetAttribute("Name", financialCenter.Name);
                    provider.SetAttribute("FinancialCenter", financialCenter.FinancialCenterUid.ToString());
                }
                
                return provider;
            }
        }

        /// <summary>
        /// Returns candidate centers keyed 0, 1, 2 in priority order: the provider's, the service
        /// site's, then the patient's service site's. Keys stay contiguous because position only
        /// advances on a hit. For example, with no provider center but both sites set, the result
        /// is {0: site, 1: patient site}. The same Guid may appear under two keys.
        /// </summary>
        public static Dictionary<int, Guid> GetFinancialCenters(EligibilityRequest request)
        {
            var dict = new Dictionary<int, Guid>(3);
            var position = 0;

            // Currently Signed in Provider Financial Center
            if (request?.Provider?.FinancialCenter?.FinancialCenterUid != null)
            {
                dict.Add(position++, request.Provider.FinancialCenter.FinancialCenterUid);
            }

            // Service Site Financial Center
            if (request.ServiceSite?.FinancialCenter?.FinancialCenterUid != null)
            {
                dict.Add(position++, request.ServiceSite.FinancialCenter.FinancialCenterUid);
            }

            // Patient Service Site Financial Center
            if (request?.Patient?.ServiceSite?.FinancialCenter?.FinancialCenterUid != null)
            {
                dict.Add(position++, request.Patient.ServiceSite.FinancialCenter.FinancialCenterUid);
            }

            return dict;
        }

        /// <summary>
        /// Same scheme as the request overload, but with up to four candidates; the appointment's
        /// own center comes first, followed by the provider's, the service site's and the patient's
        /// service site's.
        /// </summary>
        public static Dictionary<int, Guid> GetFinancialCenters(Appointment appointment)
        {
            var dict = new Dictionary<int, Guid>(4);
            var position = 0;

            // Encounter Financial Center
            if (appointment?.FinancialCenter?.FinancialCenterUid != null)
            {
                // Skipped when the appointment has no financial center of its own.
                dict.Add(position++, appointment.FinancialCenter.FinancialCenterUid);
            }

            // Currently Signed in Provider Financial Center
            if (appointment?.Provider?.FinancialCenter?.FinancialCenterUid != null)
            {
                dict.Add(position++, appointment.Provider.FinancialCenter.FinancialCenterUid);
            }

            // Service Site Financial Center
            if (appointment?.ServiceSite?.FinancialCenter?.FinancialCenterUid != null)
            {
                dict.Add(position++, appointment.ServiceSite.FinancialCenter.FinancialCenterUid);
            }

            // Patient Service Site Financial Center
            if (appointment?.Patient?.ServiceSite?.FinancialCenter?.FinancialCenterUid != null)
            {
                dict.Add(position++, appointment.Patient.ServiceSite.FinancialCenter.FinancialCenterUid);
            }
            
            return dict;
        }

        /// <summary>
        /// Tries each candidate in key order and keeps the first nonblank center-specific NPI
        /// together with its center Guid; otherwise it falls back to the default NPI with a null
        /// Guid. For example, if A yields "  " and B yields a value, the result is (B's value, B).
        /// An empty candidate list, or no NPI at all, throws EligibilityClaimFormatException.
        /// </summary>
        public static (string npi, Guid? financialCenterGuid) GetNPI_From_FinancialCenters(ObjectContext oc, Dictionary<int, Guid> financialCenters)
        {
            if (financialCenters.Count == 0)
            {
                throw new EligibilityClaimFormatException("Financial Center required to process this request. There are NO associated Financial Centers.");
            }

            var npi_fc_fn = (npi: (string)null, financialCenterGuid: (Guid?)null);

            // Indexing by 0 to Count-1 relies on the contiguous keys built by GetFinancialCenters.
            for (int i = 0; i < financialCenters.Count; i++)
            {
                var npi = FinancialCenter.GetNPI_From_ClaimFormatValue_Specific(oc, financialCenters[i]);
                // Whitespace-only NPIs count as missing, so the search moves on to the next
                // center.
                npi = string.IsNullOrWhiteSpace(npi) ? null : npi;

                if (npi != null)
                {
                    npi_fc_fn.financialCenterGuid = financialCenters[i];
                    npi_fc_fn.npi = npi;
                    break;
                }
            }

            if (npi_fc_fn.npi is null)
            {
                // The default NPI is tied to no center, so financialCenterGuid stays null, and the
                // group provider blanks its address fields.
                var npi = FinancialCenter.GetNPI_From_ClaimFormatValue_Default(oc);
                npi_fc_fn.npi = string.IsNullOrWhiteSpace(npi) ? null : npi;
            }
            
            if (npi_fc_fn.npi is null)
            {
                throw new EligibilityClaimFormatException("Financial Center required to process this request. Make sure that all related Financial Centers have associated NPI values or that there is a default value.");
            }

            return npi_fc_fn;
        }
    }
}
