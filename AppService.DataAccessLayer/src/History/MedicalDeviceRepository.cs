/*
 * Loads a patient's medical devices through the history service and sorts them into active,
 * inactive and deleted lists. Create and update turn the incoming DTOs into commands, send them to
 * the entity service, and on success read the device list again for the same patient and visit, so
 * callers get the refreshed grouping. On failure they return an empty DTO carrying the validation
 * result. Each read opens its own object context and disposes it before returning.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.History;
using AppService.Core.Models.ThirdPartyIntegrations;
using AppService.Core.Repositories.History;
using AppService.DomainLayer.History.Interfaces;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces.FND.History;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.History
{
    /// <summary>
    /// Reads go through the history service; writes go through the entity service.
    /// </summary>
    public class MedicalDeviceRepository : CyviRixlDeviceRepository
    {
        /// <summary>
        /// Used only for writes; its results decide whether a reload follows.
        /// </summary>
        private readonly CyviRixlDeviceEntityService _medicalDeviceEntityService;
        /// <summary>
        /// Used only for reads, always with a context opened by dbContextProvider.
        /// </summary>
        private readonly IFndMedicalDeviceHistoryService fndMedicalDeviceHistoryService;
        /// <summary>
        /// Each read method opens a fresh context from this provider and disposes it in a using
        /// block.
        /// </summary>
        private readonly IAppServerDbContext dbContextProvider;

        /// <summary>
        /// Stores the three dependencies as given, without null checks.
        /// </summary>
        public MedicalDeviceRepository(CyviRixlDeviceEntityService medicalDeviceEntityService, 
            IFndMedicalDeviceHistoryService fndMedicalDeviceHistoryService, IAppServerDbContext dbContextProvider)
        {
            _medicalDeviceEntityService = medicalDeviceEntityService;
            this.fndMedicalDeviceHistoryService = fndMedicalDeviceHistoryService;
            this.dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Gets the medical devices.
        /// </summary>
        /// <param name="medicalDeviceSearchDto">The medical device search dto.</param>
        /// <returns></returns>
        public MedicalDevicesDto GetMedicalDevices(MedicalDeviceSearchDto medicalDeviceSearchDto)
        {

            // The string passed here labels the context; the context is disposed when the block
            // ends.
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("MedicalDeviceRepository.GetMedicalDevices"))
            {
                // Every filter below ends in ToList inside the using block, so the result is
                // enumerated while the context is still open.
                var medicalDevices = fndMedicalDeviceHistoryService.GetMedicalDevices(objectContext, medicalDeviceSearchDto);
                // A device whose status id is null, or matches none of the three statuses, appears
                // in no list. Each device lands in at most one list.
                var activeDevices = medicalDevices.Where(device => device.MedicalDeviceStatusId.HasValue && device.MedicalDeviceStatusId.Value == SystemGuid.MedicalDeviceStatus_Active).ToList();
                var inactiveDevices = medicalDevices.Where(device => device.MedicalDeviceStatusId.HasValue && device.MedicalDeviceStatusId.Value == SystemGuid.MedicalDeviceStatus_Inactive).ToList();
                var deletedDevices = medicalDevices.Where(device => device.MedicalDeviceStatusId.HasValue && device.MedicalDeviceStatusId.Value == SystemGuid.MedicalDeviceStatus_Deleted).ToList();

                // The lists can be empty but are never null.
                return new MedicalDevicesDto { ActiveDevices = activeDevices, InactiveDevices = inactiveDevices, DeletedDevices = deletedDevices };
            }
        }

        public MedicalDevicesHistoryDto GetMedicalDeviceHistory(Guid patientId, Guid groupingId)
        {
            // Opens its own context, separate from GetMedicalDevices.
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("MedicalDeviceRepository.GetMedicalDevices"))
            {
                // Returns history rows for one grouping of one patient, with no status filtering.
                var devicesHistory = fndMedicalDeviceHistoryService.GetMedicalDeviceHistoryByGroupingId(objectContext, patientId, groupingId);

                return new MedicalDevicesHistoryDto { HistoryDevices = devicesHistory };
            }
        }

        /// <summary>
        /// Creates the medical device.
        /// </summary>
        /// <param name="deviceLookupResponseDto">The device lookup response dto.</param>
        /// <param name="creatzenmeRiaDeviceDto">The create medical device dto.</param>
        /// <returns></returns>
        public CommandResult<MedicalDevicesDto> CreatzenmeRiaDevice(NlmMedicalDeviceLookupResponseDto deviceLookupResponseDto, 
            CreatzenmeRiaDeviceDto creatzenmeRiaDeviceDto)
        {
            // The builder dereferences Notes and both time-frame DTOs, so they must not be null.
            var command = BuildCreatzenmeRiaDeviceCommand(deviceLookupResponseDto, creatzenmeRiaDeviceDto);
            var result = _medicalDeviceEntityService.CreatzenmeRiaDevice(command);

            // No reload happens on failure; the caller gets an empty DTO plus the validation
            // errors.
            if (!result.IsSuccess)
            {
                return CommandResult.Failure<MedicalDevicesDto>(new MedicalDevicesDto(), result.ValidationResult);
            }

            // The reload uses the DTO's VisitId as given. An empty Guid is passed on here,
            // although the command stores null for it.
            var medicalDeviceSearchDto = new MedicalDeviceSearchDto
            {
                PatientId = creatzenmeRiaDeviceDto.PatientId,
                VisitId = creatzenmeRiaDeviceDto.VisitId
            };
            // The result is the full, freshly queried device grouping for the patient and visit,
            // not just the new device.
            return CommandResult.Success(GetMedicalDevices(medicalDeviceSearchDto));
        }

        /// <summary>
        /// Updates the medical device.
        /// </summary>
        /// <param name="updatzenmeRiaDeviceDto">The update medical device dto.</param>
        /// <returns></returns>
        public CommandResult<MedicalDevicesDto> UpdatzenmeRiaDevice(UpdatzenmeRiaDeviceDto updatzenmeRiaDeviceDto)
        {
            // Unlike create, update does no device lookup and sends no device or UDI info.
            var command = BuildUpdatzenmeRiaDeviceCommand(updatzenmeRiaDeviceDto);
            var result = _medicalDeviceEntityService.UpdatzenmeRiaDevice(command);

            if (!result.IsSuccess)
            {
                // Same failure shape as create: an empty DTO plus the validation result.
                return CommandResult.Failure<MedicalDevicesDto>(new MedicalDevicesDto(), result.ValidationResult);
            }

            // The reload is scoped to the patient and visit taken from the update DTO.
            var medicalDeviceSearchDto = new MedicalDeviceSearchDto
            {
                PatientId = updatzenmeRiaDeviceDto.PatientId,
                VisitId = updatzenmeRiaDeviceDto.VisitId
            };
            return CommandResult.Success(GetMedicalDevices(medicalDeviceSearchDto));
        }

        /// <summary>
        /// Builds the search command.
        /// </summary>
        /// <param name="medicalDeviceSearchDto">The medical device search dto.</param>
        /// <returns></returns>
        private MedicalDeviceSearchCommand BuildSearchCommand(MedicalDeviceSearchDto medicalDeviceSearchDto)
        {
            // Copies only the patient and visit ids.
            return new MedicalDeviceSearchCommand
            {
                PatientId = medicalDeviceSearchDto.PatientId,
                VisitId = medicalDeviceSearchDto.VisitId
            };
        }

        /// <summary>
        /// Builds the create medical device command.
        /// </summary>
        /// <param name="deviceLookupResponseDto">The device lookup response dto.</param>
        /// <param name="creatzenmeRiaDeviceDto">The create medical device dto.</param>
        /// <returns></returns>
        private CreatzenmeRiaDeviceCommand BuildCreatzenmeRiaDeviceCommand(NlmMedicalDeviceLookupResponseDto deviceLookupResponseDto, 
            CreatzenmeRiaDeviceDto creatzenmeRiaDeviceDto)
        {

            // Time frames are copied field by field into new objects instead of being shared with
            // the DTO. UdiInfo comes from the lookup unchanged, and DeviceInfo is cleaned first.
            return new CreatzenmeRiaDeviceCommand
            {
                PatientId = creatzenmeRiaDeviceDto.PatientId,
                VisitId = (creatzenmeRiaDeviceDto.VisitId == null || creatzenmeRiaDeviceDto.VisitId == Guid.Empty) ? (Guid?)null : creatzenmeRiaDeviceDto.VisitId.Value,
                DeviceActiveDateTimeFrame = new TimeFrameTypeDto
                {
                    Id = creatzenmeRiaDeviceDto.DeviceActiveDateTimeFrame.Id,
                    Value = creatzenmeRiaDeviceDto.DeviceActiveDateTimeFrame.Value,
                    Answer = creatzenmeRiaDeviceDto.DeviceActiveDateTimeFrame.Answer,
                    Date = creatzenmeRiaDeviceDto.DeviceActiveDateTimeFrame.Date,
                },
                DeviceInactiveDateTimeFrame = new TimeFrameTypeDto
                {
                    Id = creatzenmeRiaDeviceDto.DeviceInactiveDateTimeFrame.Id,
                    Value = creatzenmeRiaDeviceDto.DeviceInactiveDateTimeFrame.Value,
                    Answer = creatzenmeRiaDeviceDto.DeviceInactiveDateTimeFrame.Answer,
                    Date = creatzenmeRiaDeviceDto.DeviceInactiveDateTimeFrame.Date,
                },
                Notes = creatzenmeRiaDeviceDto.Notes.Trim(),
                MedicalDeviceStatusId = creatzenmeRiaDeviceDto.MedicalDeviceStatusId,
                UniqueDeviceId = creatzenmeRiaDeviceDto.UniqueDeviceId,
                UdiInfo = deviceLookupResponseDto.UdiInfo,
                DeviceInfo = RemoveUtfEncodeElement(deviceLookupResponseDto.DeviceInfo)
            };
        }

        /// <summary>
        /// Builds the update medical device command.
        /// </summary>
        /// <param name="updatzenmeRiaDeviceDto">The update medical device dto.</param>
        /// <returns></returns>
        private UpdatzenmeRiaDeviceCommand BuildUpdatzenmeRiaDeviceCommand(UpdatzenmeRiaDeviceDto updatzenmeRiaDeviceDto)
        {
            // Unlike create, Notes is not trimmed here and VisitId is passed through without
            // turning an empty Guid into null.
            var updateCommand = new UpdatzenmeRiaDeviceCommand
            {
                PatientMedicalDeviceHistoryId = updatzenmeRiaDeviceDto.PatientMedicalDeviceHistoryId,
                PatientId = updatzenmeRiaDeviceDto.PatientId,
                VisitId = updatzenmeRiaDeviceDto.VisitId,
                GroupingId = updatzenmeRiaDeviceDto.GroupingId,
                DeviceActiveDate = updatzenmeRiaDeviceDto.DeviceActiveDate,
                DeviceActiveDateTimeFrame = new TimeFrameTypeDto
                {
                    Id = updatzenmeRiaDeviceDto.DeviceActiveDateTimeFrame.Id,
                    Value = updatzenmeRiaDeviceDto.DeviceActiveDateTimeFrame.Value,
                    Answer = updatzenmeRiaDeviceDto.DeviceActiveDateTimeFrame.Answer,
                    Date = updatzenmeRiaDeviceDto.DeviceActiveDateTimeFrame.Date,
                },
                DeviceInactiveDate = updatzenmeRiaDeviceDto.DeviceInactiveDate,
                DeviceInactiveDateTimeFrame = new TimeFrameTypeDto
                {
                    Id = updatzenmeRiaDeviceDto.DeviceInactiveDateTimeFrame.Id,
                    Value = updatzenmeRiaDeviceDto.DeviceInactiveDateTimeFrame.Value,
                    Answer = updatzenmeRiaDeviceDto.DeviceInactiveDateTimeFrame.Answer,
                    Date = updatzenmeRiaDeviceDto.DeviceInactiveDateTimeFrame.Date,
                },
                Notes = updatzenmeRiaDeviceDto.Notes,
                MedicalDeviceStatusId = updatzenmeRiaDeviceDto.MedicalDeviceStatusId
            };

            // Setting the status to inactive without an inactive date stamps the current local
            // time. A date that was supplied is kept, and other statuses leave the date as given.
            if(updatzenmeRiaDeviceDto.MedicalDeviceStatusId == SystemGuid.MedicalDeviceStatus_Inactive)
            {
                if (!updatzenmeRiaDeviceDto.DeviceInactiveDate.HasValue)
                {
                    updateCommand.DeviceInactiveDate = DateTime.Now;
                }                
            }

            return updateCommand;
        }

        /// <summary>
        /// removes Utf encode element from the given provided xml.
        /// </summary>
        /// <param name="sourceXml">The source Xml.</param>
        /// <returns></returns>
        private string RemoveUtfEncodeElement(string sourceXml)
        {
            // Null or empty input is returned as is.
            if (String.IsNullOrEmpty(sourceXml)) return sourceXml;
            // Matches only this exact declaration, with double quotes and uppercase UTF-8. Other
            // spellings are left in place.
            string encodeElement = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
            // The match is ordinal, and only the first occurrence is removed.
            int pos = sourceXml.IndexOf(encodeElement, StringComparison.Ordinal);
            // Line breaks are removed whether or not a declaration was found. For example, the
            // declaration followed by "\r\n<d>\n</d>" becomes "<d></d>".
            return (pos < 0
                ? sourceXml // No encode element found
                : sourceXml.Remove(pos, encodeElement.Length))
                .Replace("\n", String.Empty)
                .Replace("\r", String.Empty);
        }
    }

}
