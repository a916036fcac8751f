/*
 * Converts patient medical device history data in three directions. A PatientMedicalDeviceHistory
 * becomes a MedicalDeviceEntity, with help from a MedicalDeviceHistoryUtility for the creation
 * date. An entity becomes a MedicalDeviceDto, taking its status name from a supplied status list
 * and its device details from the two stored XML strings. A ListMedicalDeviceStatus becomes a
 * MedicalDeviceStatusDto. The mapper holds no state; the private helpers turn missing or null
 * values into empty strings, Guid.Empty or a "does not exist." text so the outputs carry no null
 * strings from these paths.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.History;
using AppService.DomainLayer.History.Entities;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using System;
using System.Collections.Generic;
using System.Xml;

namespace AppService.DomainLayer.History.Mappers
{
    public class MedicalDeviceEntityMappers :
        ITypeMapper<PatientMedicalDeviceHistory, MedicalDeviceHistoryUtility, DateTime, MedicalDeviceEntity>,
        ITypeMapper<MedicalDeviceEntity, IList<MedicalDeviceStatusDto>, MedicalDeviceDto>,
        ITypeMapper<ListMedicalDeviceStatus, MedicalDeviceStatusDto>
    {
        #region ITypeMapper<PatientMedicalDeviceHistory, MedicalDeviceHistoryUtility, DateTime, MedicalDeviceEntity>

        /// <summary>
        /// Needs a non-null mdhu whenever source is non-null, because CreatedDateTime is read from
        /// it. The raw GroupingUid goes to the utility even when it is Guid.Empty, while the
        /// entity's GroupingId gets null in that case.
        /// </summary>
        public MedicalDeviceEntity Map(PatientMedicalDeviceHistory source, MedicalDeviceHistoryUtility mdhu, DateTime visitDate)
        {
            // A null source yields null before mdhu is touched.
            if (source == null) return null;

            // Guid.Empty ids become null here, so an empty VisitUid gives VisitId == null, while
            // null or empty strings become string.Empty. DeviceXml alone is copied without that
            // defaulting, and the entity-to-DTO mapping later parses it.
            var medicalDeviceEntity = new MedicalDeviceEntity(source.PatientMedicalDeviceHistoryUid)
            {
                IsCurrentHistoryRow = source.IsCurrentHistoryRow,
                PatientId = source.PatientUid,
                VisitId = source.VisitUid == Guid.Empty ? (Guid?)null : source.VisitUid,
                VisitDate = visitDate,
                GroupingId = source.GroupingUid == Guid.Empty ? (Guid?)null : source.GroupingUid,
                DeviceId = source.DeviceId,
                BrandName = !string.IsNullOrEmpty(source.BrandName) ? source.BrandName : string.Empty,
                GmdnPtName = !string.IsNullOrEmpty(source.GmdnPTName) ? source.GmdnPTName : string.Empty,
                DeviceXml = source.DeviceXml,
                UniqueDeviceId = !string.IsNullOrEmpty(source.UniqueDeviceId) ? source.UniqueDeviceId : string.Empty,
                UniqueDeviceXml = !string.IsNullOrEmpty(source.UniqueDeviceXml) ? source.UniqueDeviceXml : string.Empty,
                DeviceActiveDate = (DateTime?)source.DeviceActiveDate,
                DeviceActiveDateTimeFrame = GetTimeFrameDto(source.DeviceActiveDateTimeFrame),
                DeviceInactiveDate = (DateTime?)source.DeviceInactiveDate,
                DeviceInactiveDateTimeFrame = GetTimeFrameDto(source.DeviceInactiveDateTimeFrame),
                IsDelete = source.IsDelete,
                Inactive = source.Inactive,
                Notes = !string.IsNullOrEmpty(source.Notes) ? source.Notes : string.Empty,
                ActiveDate = (DateTime?)source.ActiveDate,
                InactiveDate = (DateTime?)source.InactiveDate,
                Sequence = source.Sequence,
                MedicalDeviceStatusId = source.MedicalDeviceStatusUid,
                LastModifiedById = source.LastModifiedByUid == Guid.Empty ? (Guid?)null : source.LastModifiedByUid,
                LastModifiedDate = source.LastModifiedDate,
                CreatedDateTime = mdhu.GetGroupCreatedDate(source.GroupingUid, true)
            };

            return medicalDeviceEntity;
        }

        #endregion

        #region ITypeMapper<MedicalDeviceEntity, IList<MedicalDeviceStatusDto>, MedicalDeviceDto>

        /// <summary>
        /// Besides copying entity fields, this parses both XML strings. LoadXml throws on a null,
        /// empty or malformed string, so a record without valid device XML cannot be mapped; an
        /// empty unique-device XML string is not parsed.
        /// </summary>
        public MedicalDeviceDto Map(MedicalDeviceEntity source, IList<MedicalDeviceStatusDto> medicalDeviceStatuses)
        {
            // A null entity yields null before any XML is parsed.
            if (source == null) return null;

            // The DTO's BrandName is filled from the device XML below, not from the entity's
            // BrandName. The entity's DeviceId, GmdnPtName and UniqueDeviceId are not copied at
            // all.
            var result = new MedicalDeviceDto()
            {
                PatientMedicalDeviceHistoryId = source.Id,
                IsCurrentHistoryRow = source.IsCurrentHistoryRow,
                PatientId = source.PatientId,
                VisitId = source.VisitId,
                VisitDate = source.VisitDate,
                GroupingId = source.GroupingId,
                MedicalDeviceStatusId = source.MedicalDeviceStatusId,
                MedicalDeviceStatusName = source.MedicalDeviceStatusId != null && source.MedicalDeviceStatusId != Guid.Empty ? GetMedicalDeviceStatusName(source.MedicalDeviceStatusId.Value, medicalDeviceStatuses) : string.Empty,
                DeviceActiveDate = source.DeviceActiveDate,
                DeviceActiveDateTimeFrame = GetTimeFrameDto(source.DeviceActiveDateTimeFrame),
                DeviceInactiveDate = source.DeviceInactiveDate,
                DeviceInactiveDateTimeFrame = GetTimeFrameDto(source.DeviceInactiveDateTimeFrame),
                IsDelete = source.IsDelete,
                Inactive = source.Inactive,
                Notes = !string.IsNullOrEmpty(source.Notes) ? source.Notes : string.Empty,
                ActiveDate = source.ActiveDate,
                InactiveDate = source.InactiveDate,
                Sequence = source.Sequence,
                CreatedDateTime = source.CreatedDateTime,
            };

            // Runs after the initializer, so values read from the XML are the final ones for the
            // fields it sets. An exception here leaves no DTO returned.
            MapDeviceXmlToMedicalDeviceDto(result, source.DeviceXml);
            // An empty or null unique-device string still fills each unique-device field with its
            // "does not exist." text.
            MapUniqueDeviceXmlToMedicalDeviceDto(result, source.UniqueDeviceXml);

            return result;
        }

        #endregion

        #region ITypeMapper<ListMedicalDeviceStatus, MedicalDeviceStatusDto>

        /// <summary>
        /// Copies only the id, inactive flag and name; a null source yields null.
        /// </summary>
        public MedicalDeviceStatusDto Map(ListMedicalDeviceStatus source)
        {
            if (source == null) return null;

            return new MedicalDeviceStatusDto()
            {
                MedicalDeviceStatusUid = source.MedicalDeviceStatusUid,
                Inactive = source.Inactive,
                Name = source.Name
            };
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Always returns an object. Both a null time frame and one whose TimeFrameUid equals
        /// SystemGuid.TimeFrame_Default map to Id Guid.Empty with empty Value, Answer and Date, so
        /// the default time frame looks the same as none.
        /// </summary>
        private TimeFrameTypeDto GetTimeFrameDto(TimeFrame timeFrame)
        {
            var timeFrameTypeDto = new TimeFrameTypeDto()
            {
                Id = Guid.Empty,
                Value = string.Empty,
                Answer = string.Empty,
                Date = string.Empty
            };

            // For any other time frame the uid is copied and each null text becomes string.Empty.
            // Date is the text form of FuzzyDate, or empty when it has no value.
            if (timeFrame != null && timeFrame.TimeFrameUid != SystemGuid.TimeFrame_Default)
            {
                timeFrameTypeDto.Id = timeFrame.TimeFrameUid;
                timeFrameTypeDto.Value = timeFrame.Value ?? string.Empty;
                timeFrameTypeDto.Answer = timeFrame.Answer ?? string.Empty;
                timeFrameTypeDto.Date = timeFrame.FuzzyDate.HasValue ? timeFrame.FuzzyDate.ToString() : string.Empty;
            }

            return timeFrameTypeDto;
        }

        /// <summary>
        /// Builds a new TimeFrameTypeDto rather than returning the input, so the result does not
        /// share the instance held by the entity. A null input gives the all-empty object, and Id
        /// is copied as given, including Guid.Empty.
        /// </summary>
        private TimeFrameTypeDto GetTimeFrameDto(TimeFrameTypeDto timeFrameTypeDto)
        {
            var timeFrameDto = new TimeFrameTypeDto()
            {
                Id = Guid.Empty,
                Value = string.Empty,
                Answer = string.Empty,
                Date = string.Empty
            };

            if (timeFrameTypeDto != null)
            {
                timeFrameDto.Id = timeFrameTypeDto.Id;
                timeFrameDto.Value = timeFrameTypeDto.Value ?? string.Empty;
                timeFrameDto.Answer = timeFrameTypeDto.Answer ?? string.Empty;
                // Date is already a string, so ToString returns the same text; the check only
                // turns null into empty.
                timeFrameDto.Date = timeFrameTypeDto.Date != null ? timeFrameTypeDto.Date.ToString() : string.Empty;
            }

            return timeFrameDto;
        }

        /// <summary>
        /// A linear scan in which the first status whose uid matches wins; no match returns an
        /// empty string. The list must not be null when this is reached, since foreach over null
        /// throws; Map calls it only for a non-empty status id.
        /// </summary>
        private string GetMedicalDeviceStatusName(Guid medicalDeviceStatusId, IList<MedicalDeviceStatusDto> medicalDeviceStatuses)
        {
            var medicalDeviceStatusName = string.Empty;

            foreach (var medicalDeviceStatus in medicalDeviceStatuses)
            {
                if (medicalDeviceStatus.MedicalDeviceStatusUid == medicalDeviceStatusId)
                {
                    medicalDeviceStatusName = medicalDeviceStatus.Name;
                    break;
                }
            }

            return medicalDeviceStatusName;
        }

        /// <summary>
        /// Unlike the unique-device path, this parses unconditionally, so the caller must supply
        /// well-formed device XML.
        /// </summary>
        private void MapDeviceXmlToMedicalDeviceDto(MedicalDeviceDto medicalDeviceDto, string deviceXml)
        {
            var document = new XmlDocument();
            document.LoadXml(deviceXml);
            var nsmgr = new XmlNamespaceManager(document.NameTable);
            // Binding the prefix "ns" to the root's namespace URI lets the ns: queries below match
            // elements that sit in the root element's default namespace.
            if (document.DocumentElement != null)
            {
                nsmgr.AddNamespace("ns", document.DocumentElement.NamespaceURI);
            }

            // Each "//" query matches a device element at any depth, and SelectSingleNode takes
            // the first match in document order. A missing element gives its label plus " does not
            // exist." instead of null.
            medicalDeviceDto.DeviceName = ReturnNodeInnerText(document.SelectSingleNode("//ns:device/ns:gmdnTerms/ns:gmdn/ns:gmdnPTName", nsmgr), "gudid.device.gmdnTerms.gmdn.GmdnPtName");

            medicalDeviceDto.DeviceDescription = ReturnNodeInnerText(document.SelectSingleNode("//ns:device/ns:deviceDescription", nsmgr), "gudid.device.deviceDescription");
            medicalDeviceDto.MriSafetyStatus = ReturnNodeInnerText(document.SelectSingleNode("//ns:device/ns:MRISafetyStatus", nsmgr), "gudid.device.MRISafetyStatus");
            medicalDeviceDto.ContainsNaturalRubberLatex = ReturnNodeInnerText(document.SelectSingleNode("//ns:device/ns:labeledContainsNRL", nsmgr), "gudid.device.labeledContainsNRL");
            medicalDeviceDto.CompanyName = ReturnNodeInnerText(document.SelectSingleNode("//ns:device/ns:companyName", nsmgr), "gudid.device.companyName");
            medicalDeviceDto.BrandName = ReturnNodeInnerText(document.SelectSingleNode("//ns:device/ns:brandName", nsmgr), "gudid.device.brandName");
            medicalDeviceDto.ModelNumber = ReturnNodeInnerText(document.SelectSingleNode("//ns:device/ns:versionModelNumber", nsmgr), "gudid.device.versionModelNumber");
            medicalDeviceDto.DeviceHctp = ReturnNodeInnerText(document.SelectSingleNode("//ns:device/ns:deviceHCTP", nsmgr), "gudid.device.deviceHCTP");
        }

        /// <summary>
        /// Parses only when the string is non-empty; otherwise the XmlDocument stays empty and
        /// every query below returns null. For example, a null string sets ExpirationDate to
        /// "NlmMedicalDeviceUdiDto.ExpirationDate does not exist."
        /// </summary>
        private void MapUniqueDeviceXmlToMedicalDeviceDto(MedicalDeviceDto medicalDeviceDto, string uniqueDeviceXml)
        {
            var document = new XmlDocument();
            if (!string.IsNullOrEmpty(uniqueDeviceXml))
            {
                document.LoadXml(uniqueDeviceXml);
            }

            // These queries use no namespace manager, so they match only elements that are in no
            // namespace.
            medicalDeviceDto.ExpirationDate = ReturnNodeInnerText(document.SelectSingleNode("//NlmMedicalDeviceUdiDto/ExpirationDate"), "NlmMedicalDeviceUdiDto.ExpirationDate");
            medicalDeviceDto.UniqueDeviceIdentifier = ReturnNodeInnerText(document.SelectSingleNode("//NlmMedicalDeviceUdiDto/UniqueDeviceIdentifier"), "NlmMedicalDeviceUdiDto.UniqueDeviceIdentifier");
            medicalDeviceDto.DeviceIdentifier = ReturnNodeInnerText(document.SelectSingleNode("//NlmMedicalDeviceUdiDto/DeviceIdentifier"), "NlmMedicalDeviceUdiDto.DeviceIdentifier");
            medicalDeviceDto.LotNumber = ReturnNodeInnerText(document.SelectSingleNode("//NlmMedicalDeviceUdiDto/LotNumber"), "NlmMedicalDeviceUdiDto.LotNumber");
            medicalDeviceDto.SerialNumber = ReturnNodeInnerText(document.SelectSingleNode("//NlmMedicalDeviceUdiDto/SerialNumber"), "NlmMedicalDeviceUdiDto.SerialNumber");
            medicalDeviceDto.ManufacturingDate = ReturnNodeInnerText(document.SelectSingleNode("//NlmMedicalDeviceUdiDto/ManufacturingDate"), "NlmMedicalDeviceUdiDto.ManufacturingDate");
            medicalDeviceDto.IssuingAgency = ReturnNodeInnerText(document.SelectSingleNode("//NlmMedicalDeviceUdiDto/IssuingAgency"), "NlmMedicalDeviceUdiDto.IssuingAgency");
            medicalDeviceDto.DonationId = ReturnNodeInnerText(document.SelectSingleNode("//NlmMedicalDeviceUdiDto/DonationId"), "NlmMedicalDeviceUdiDto.DonationId");
        }

        /// <summary>
        /// Checks if the node has a value and returns it.  If the node is null, then it returns an appropriate message.
        /// </summary>
        private string ReturnNodeInnerText(XmlNode xNode, string elementName)
        {
            // A present but empty element returns an empty string, which stays distinct from the
            // "does not exist." text given for a missing node.
            if (xNode == null)
            {
                return elementName + " does not exist.";
            }

            // InnerText joins the text of all descendants, so an element with child elements
            // returns their combined text.
            return xNode.InnerText;
        }

        #endregion
    }
}
