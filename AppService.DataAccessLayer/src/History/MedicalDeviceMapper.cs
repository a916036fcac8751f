/*
 * Turns a device lookup response that carries two XML strings into one MedicalDeviceDto. Map first
 * builds a DTO whose ids, status and time frames are empty, then reads product fields from the
 * device XML. Only if that pass stored no error message does it read identifier fields from the
 * UDI XML. The device XML is queried through a namespace prefix, and the UDI XML by plain element
 * names. A field whose element is absent gets the text "<path> does not exist." instead of null,
 * so a caller can see which element was missing.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.History;
using AppService.Core.Models.ThirdPartyIntegrations;
using AppService.Frameworks.Core.Mappers;
using System;
using System.Xml;

namespace AppService.DataAccessLayer.History
{
    // DTO model mapping class for NlmMedicalDeviceLookupResponseDto and MedicalDeviceDto.
    public class MedicalDeviceMapper : ITypeMapper<NlmMedicalDeviceLookupResponseDto, MedicalDeviceDto>
    {
        #region Public Methods

        /// <summary>
        /// Returns null for a null source. Malformed XML in either string makes LoadXml throw an
        /// XmlException, which is not caught here and reaches the caller.
        /// </summary>
        MedicalDeviceDto ITypeMapper<NlmMedicalDeviceLookupResponseDto, MedicalDeviceDto>.Map(NlmMedicalDeviceLookupResponseDto source)
        {
            if (source == null)
            {
                return null;
            }

            // Ids are Guid.Empty and strings are empty rather than null, and each time frame gets
            // its own object, so these members can be read without null checks.
            MedicalDeviceDto medicalDevicDto = new MedicalDeviceDto
            {
                PatientMedicalDeviceHistoryId = Guid.Empty,
                PatientId = Guid.Empty,
                VisitId = Guid.Empty,
                GroupingId = Guid.Empty,
                DeviceActiveDateTimeFrame = new TimeFrameTypeDto() { Id = Guid.Empty, Value = string.Empty, Answer = string.Empty, Date = string.Empty },
                DeviceInactiveDateTimeFrame = new TimeFrameTypeDto() { Id = Guid.Empty, Value = string.Empty, Answer = string.Empty, Date = string.Empty },
                MedicalDeviceStatusId = Guid.Empty,
                MedicalDeviceStatusName = string.Empty,
                Notes = string.Empty,
                IsDelete = false,
                Inactive = false,
            };

            this.MapDeviceXmlToMedicalDeviceDto(medicalDevicDto, source.DeviceInfo);

            // In this class only the device pass writes ErrorMessage. When that pass found an
            // error element, the UDI pass is skipped and the identifier fields stay at the DTO's
            // own defaults.
            if (string.IsNullOrEmpty(medicalDevicDto.ErrorMessage))
            {
                this.MapUniqueDeviceXmlToMedicalDeviceDto(medicalDevicDto, source.UdiInfo);
            }

            return medicalDevicDto;
        }

        private void MapDeviceXmlToMedicalDeviceDto(MedicalDeviceDto medicalDeviceDto, string deviceXml)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(deviceXml);

            XmlNamespaceManager ns = new XmlNamespaceManager(xDoc.NameTable);

            if (xDoc.DocumentElement != null)
            {
                // XPath 1.0 has no default namespace, so elements in the GUDID namespace can be
                // matched only through a bound prefix. Every ns: query below depends on this
                // binding.
                ns.AddNamespace("ns", "http://www.fda.gov/cdrh/gudid");
            }

            // Two error shapes are tried in order: a message under error, then a nested error
            // element. The first one found becomes ErrorMessage, and the return leaves all device
            // fields unset.
            XmlNode xNode = xDoc.SelectSingleNode("//ns:error/ns:message", ns);
            if (xNode != null)
            {
                medicalDeviceDto.ErrorMessage = xNode.InnerText;
                return;
            }

            xNode = xDoc.SelectSingleNode("//ns:error/ns:error", ns);
            if (xNode != null)
            {
                medicalDeviceDto.ErrorMessage = xNode.InnerText;
                return;
            }

            // Each lookup takes the first match anywhere in the document. For a missing element
            // the helper returns the given dotted path plus " does not exist.", for example
            // "gudid.device.brandName does not exist.".
            medicalDeviceDto.DeviceName = ReturnNodeInnerText(xDoc.SelectSingleNode("//ns:device/ns:gmdnTerms/ns:gmdn/ns:gmdnPTName", ns), "gudid.device.gmdnTerms.gmdn.GmdnPtName");

            medicalDeviceDto.DeviceDescription = ReturnNodeInnerText(xDoc.SelectSingleNode("//ns:device/ns:deviceDescription", ns), "gudid.device.deviceDescription");

            medicalDeviceDto.MriSafetyStatus = ReturnNodeInnerText(xDoc.SelectSingleNode("//ns:device/ns:MRISafetyStatus", ns), "gudid.device.MRISafetyStatus");

            medicalDeviceDto.ContainsNaturalRubberLatex = ReturnNodeInnerText(xDoc.SelectSingleNode("//ns:device/ns:labeledContainsNRL", ns), "gudid.device.labeledContainsNRL");

            medicalDeviceDto.CompanyName = ReturnNodeInnerText(xDoc.SelectSingleNode("//ns:device/ns:companyName", ns), "gudid.device.companyName");

            medicalDeviceDto.BrandName = ReturnNodeInnerText(xDoc.SelectSingleNode("//ns:device/ns:brandName", ns), "gudid.device.brandName");

            medicalDeviceDto.ModelNumber = ReturnNodeInnerText(xDoc.SelectSingleNode("//ns:device/ns:versionModelNumber", ns), "gudid.device.versionModelNumber");

            medicalDeviceDto.DeviceHctp = ReturnNodeInnerText(xDoc.SelectSingleNode("//ns:device/ns:deviceHCTP", ns), "gudid.device.deviceHCTP");

            // These paths have no prefix, so they match only udi elements that are in no
            // namespace.
            medicalDeviceDto.SerialNumber = ReturnNodeInnerText(xDoc.SelectSingleNode("//udi/serialNumber", ns), "udi.serialNumber");

            medicalDeviceDto.IssuingAgency = ReturnNodeInnerText(xDoc.SelectSingleNode("//udi/issuingAgency", ns), "udi.issuingAgency");

            medicalDeviceDto.ExpirationDate = ReturnNodeInnerText(xDoc.SelectSingleNode("//udi/expirationDate", ns), "udi.expirationDate");
        }

        private void MapUniqueDeviceXmlToMedicalDeviceDto(MedicalDeviceDto medicalDeviceDto, string uniqueDeviceXml)
        {
            XmlDocument xDoc = new();
            // No namespace manager is used here, so the NlmMedicalDeviceUdiDto elements are found
            // only when they are in no namespace.
            xDoc.LoadXml(uniqueDeviceXml);

            medicalDeviceDto.UniqueDeviceIdentifier = ReturnNodeInnerText(xDoc.SelectSingleNode("//NlmMedicalDeviceUdiDto/UniqueDeviceIdentifier"), "NlmMedicalDeviceUdiDto.UniqueDeviceIdentifier");

            medicalDeviceDto.DeviceIdentifier = ReturnNodeInnerText(xDoc.SelectSingleNode("//NlmMedicalDeviceUdiDto/DeviceIdentifier"), "NlmMedicalDeviceUdiDto.DeviceIdentifier");

            medicalDeviceDto.LotNumber = ReturnNodeInnerText(xDoc.SelectSingleNode("//NlmMedicalDeviceUdiDto/LotNumber"), "NlmMedicalDeviceUdiDto.LotNumber");

            medicalDeviceDto.ManufacturingDate = ReturnNodeInnerText(xDoc.SelectSingleNode("//NlmMedicalDeviceUdiDto/ManufacturingDate"), "NlmMedicalDeviceUdiDto.ManufacturingDate");

            medicalDeviceDto.DonationId = ReturnNodeInnerText(xDoc.SelectSingleNode("//NlmMedicalDeviceUdiDto/DonationId"), "NlmMedicalDeviceUdiDto.DonationId");
        }

        /*************** Private Methods ***************/

        private string ReturnNodeInnerText(XmlNode xNode, string elementName)
           => xNode != null ? xNode.InnerText : elementName + " does not exist.";

        #endregion
    }
}
