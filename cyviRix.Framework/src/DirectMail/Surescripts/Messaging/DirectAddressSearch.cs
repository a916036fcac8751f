/*
 * Looks up direct mail addresses by sending search criteria through Corepoint as a synchronous
 * request and turning the XML reply into a DirectAddressSearchResponse. Search runs the steps in
 * order. The criteria are serialized into a request document, that document's text is passed to
 * CorepointUtil.CallCorepointSync with the partner's transmission type, and the returned string is
 * parsed for status, action, error text and result entries. The class keeps no state between
 * calls, so one instance can serve repeated searches.
 */
using cyviRix.Framework.DirectMail.Surescripts;
using CorepointInterface;
using FrameworkBO.Util;
using FrameworkBO.Util.DirectMail.DirectoryServices;
using cyviRix.FrameworkBO.Util;
using Surescripts.Net2Net;
using log4net;
using cyviRix.Framework.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;

namespace cyviRix.Framework.DirectMail.Surescripts.Messaging
{
    public class DirectAddressSearch
    {
        private const string ActionDirectMailAddressLookup = "DirectMailAddressLookup";


        public DirectAddressSearchResponse Search(IDBContext dbContext, DirectMessageIntegrationPartner dmip, DirectoryServiceSearchCriteria searchCriteria)
        {
            var results = this.SendSearchRequest(dbContext, dmip, searchCriteria);
            return this.ConvertResultsToResponse(results);
        }

        private string SendSearchRequest(IDBContext dbContext, DirectMessageIntegrationPartner dmip, DirectoryServiceSearchCriteria searchCriteria)
        {
            XDocument searchRequest = BuildSearchRequest(searchCriteria);
            return SendToCorepoint(dbContext, dmip, searchRequest);
        }

        private XDocument BuildSearchRequest(DirectoryServiceSearchCriteria searchCritera)
        {
            XElement directoryServicesSearchCriteria = XElementObjectSerializer.ToXElementWithoutNamespaces(searchCritera);
            XDocument searchRequest = XDocument.Parse("<request/>");
            // Adds the action name, a new RequestId Guid on each call, and the criteria. Because
            // the criteria are added as a string, they travel as escaped text inside contents
            // rather than as child elements.
            searchRequest.Root.Add(new XElement("action", ActionDirectMailAddressLookup),
                new XElement("RequestId", Guid.NewGuid().ToString()),
                new XElement("contents", directoryServicesSearchCriteria.ToString()));
            return searchRequest;
        }

        private string SendToCorepoint(IDBContext dbContext, DirectMessageIntegrationPartner dmip, XDocument eSearchRequest)
        {
            string results = CorepointUtil.CallCorepointSync(dbContext, dmip.TransmissionType, eSearchRequest.ToString());
            return results;
        }

        private DirectAddressSearchResponse ConvertResultsToResponse(string results)
        {
            var searchResponse = new DirectAddressSearchResponse();
            // XDocument.Parse throws on an empty or malformed reply, so such a reply surfaces as
            // an exception instead of an unsuccessful response.
            XDocument xdoc = XDocument.Parse(results);
            string status = xdoc.GetElementValue<string>("//response/status", String.Empty);
            // Only the exact text success counts; any other status, including an empty one, leaves
            // Success at its default.
            if (status == "success")
            {
                searchResponse.Success = true;
            }
            string action = xdoc.GetElementValue<string>("//response/action", String.Empty);
            if (!String.IsNullOrEmpty(action))
            {
                searchResponse.Action = action;
            }
            string description = xdoc.GetElementValue<string>("//response/error", String.Empty);
            if (!String.IsNullOrEmpty(description))
            {
                searchResponse.Description = description;
            }
            // The //contents path matches a contents element at any depth, and its text is itself
            // an XML document that ParseContents parses a second time.
            string contents = xdoc.GetElementValue<string>("//contents", String.Empty);
            if (!String.IsNullOrEmpty(contents))
            {
                searchResponse.SearchResults = this.ParseContents(contents);
            }

            return searchResponse;
        }

        /// <summary>
        /// Prescriber entries come first in the list, each carrying only first and last name,
        /// followed by organization entries carrying only Name; the other fields of each entry stay
        /// unset.
        /// </summary>
        private List<DirectAddressSearchResultEntry> ParseContents(string contents)
        {
            var root = XElement.Parse(contents);

            // Parse Prescribers
            var prescriberElements = root.Descendants("Prescriber");
            var addressEntries = prescriberElements
                .Select(xElement => Prescriber.CreateFromXml(xElement))
                .Select(prescriber => new DirectAddressSearchResultEntry { FirstName = prescriber.FirstName, LastName = prescriber.LastName })
                .ToList();

            // Parse Organizations
            var organizationElements = root.Descendants("Organization");
            addressEntries.AddRange(organizationElements
                .Select(xElement => Organization.CreateFromXml(xElement))
                .Select(organization => new DirectAddressSearchResultEntry { Name = organization.Name }));

            return addressEntries;
        }
    }
}
