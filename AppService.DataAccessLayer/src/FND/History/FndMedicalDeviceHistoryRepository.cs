/*
 * Loads a patient's medical devices for a visit through the medical device history service, keeps
 * only those whose flags and status pass a filter, and maps each one to a PatientMedicalDeviceDto.
 * The includeDeleted flag is never sent to the service. It only picks which filter runs here.
 * IsActive requires a device that is not deleted, not flagged inactive, and whose status equals
 * the active status. IsNotInactive ignores the delete flag and accepts any set status other than
 * the inactive one. In both filters a device with no status id is dropped.
 */
using AppService.Core.Repositories.FND.History;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND.History;
using cyviRix.Prm.BusinessObject;
using Neo.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.History;
using AppService.Core.Models.History;
using cyviRix.FrameworkBO.Interfaces;

namespace AppService.DataAccessLayer.FND.History;

/// <inheritdoc cref="IFndMedicalDeviceHistoryRepository" />
public class FndMedicalDeviceHistoryRepository : IFndMedicalDeviceHistoryRepository
{
    private readonly IAppServerDbContext dbContextProvider;
    private readonly IFndMedicalDeviceHistoryService fndMedicalDeviceHistoryService;
    /// <summary>
    /// Converts each service-level MedicalDeviceDto that passes the filter into the
    /// PatientMedicalDeviceDto returned to callers.
    /// </summary>
    private readonly IAutoTypeMapper<MedicalDeviceDto, PatientMedicalDeviceDto> patientMedicalDeviceMapper;

    /// <summary>
    /// Initializes a new instance of the <see cref="FndMedicalDeviceHistoryRepository"/> class.
    /// </summary>
    /// <param name="fndMedicalDeviceHistoryService">The fnd medical device history service.</param>
    /// <param name="dbContextProvider">The database context provider.</param>
    public FndMedicalDeviceHistoryRepository(IFndMedicalDeviceHistoryService fndMedicalDeviceHistoryService, IAppServerDbContext dbContextProvider, IAutoTypeMapper<MedicalDeviceDto, PatientMedicalDeviceDto> patientMedicalDeviceMapper )
    {
        this.fndMedicalDeviceHistoryService = fndMedicalDeviceHistoryService;
        this.dbContextProvider = dbContextProvider;
        this.patientMedicalDeviceMapper = patientMedicalDeviceMapper;
    }

    /// <inheritdoc />
    public CommandResult<IEnumerable<PatientMedicalDeviceDto>> GetMedicalDevices(Guid patientId, Guid visitId, bool includeDeleted)
    {
        using var objectContext = dbContextProvider.GetDefaultObjectContext("FndMedicalDeviceHistoryRepository.GetMedicalDevices", null).AuditDescription("Get Medical Device History");
        // The search is narrowed by patient and visit only. Status and deletion filtering happen
        // after the service returns.
        var searchDto = new MedicalDeviceSearchDto()
        {
            PatientId = patientId,
            VisitId = visitId
        };

        var allMedicalDevices = fndMedicalDeviceHistoryService.GetMedicalDevices(objectContext, searchDto);

        var medicalDevices = new List<PatientMedicalDeviceDto>();

        if (includeDeleted)
        {
            // With includeDeleted, records flagged IsDelete still pass as long as they are not
            // inactive, so deleted devices appear in the result.
            medicalDevices.AddRange(allMedicalDevices.Where(device => IsNotInactive(device)).Select(device => patientMedicalDeviceMapper.Map(device)));
        }
        else
        {
            medicalDevices.AddRange(allMedicalDevices.Where(device => IsActive(device)).Select(device => patientMedicalDeviceMapper.Map(device)));
        }
        


        // The list becomes the CommandResult return value through a conversion CommandResult
        // provides. An empty list is returned when nothing passes.
        return medicalDevices;
    }


    /// <summary>
    /// Strict filter: the delete flag, the inactive flag and the status are checked in turn, and a
    /// device passes only if all three allow it.
    /// </summary>
    private bool IsActive(MedicalDeviceDto medicalDevice)
    {
        if (medicalDevice.IsDelete)
        {
            return false;
        }

        if (medicalDevice.Inactive)
        {
            return false;
        }

        if (medicalDevice.MedicalDeviceStatusId != null)
        {
            // For example, a device with neither flag set whose status is the inactive system Guid
            // returns false here.
            return medicalDevice.MedicalDeviceStatusId.Value == cyviRix.Prm.BusinessObject.SystemGuid.MedicalDeviceStatus_Active;
        }

        return false;
    }

    /// <summary>
    /// Looser filter: IsDelete is not examined, so only the inactive flag and the status decide.
    /// </summary>
    private bool IsNotInactive(MedicalDeviceDto medicalDevice)
    {
        if (medicalDevice.Inactive)
        {
            return false;
        }

        if (medicalDevice.MedicalDeviceStatusId != null)
        {
            // Any set status other than the inactive system Guid passes, including statuses that
            // are not the active one.
            return medicalDevice.MedicalDeviceStatusId.Value != cyviRix.Prm.BusinessObject.SystemGuid.MedicalDeviceStatus_Inactive;
        }

        // A device with a null status id is excluded, just as in IsActive.
        return false;
    }

}
