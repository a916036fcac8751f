/*
 * Extends the domain entity service contract for MedicalDeviceEntity with CreatzenmeRiaDevice and
 * UpdatzenmeRiaDevice, each taking its own command type and returning a CommandResult holding a
 * MedicalDeviceEntity.
 */
using AppService.Core.Models.History;
using AppService.DomainLayer.History.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.History.Interfaces
{
    public interface CyviRixlDeviceEntityService : IDomainEntityService<MedicalDeviceEntity>
    {
        CommandResult<MedicalDeviceEntity> CreatzenmeRiaDevice(CreatzenmeRiaDeviceCommand command);

        CommandResult<MedicalDeviceEntity> UpdatzenmeRiaDevice(UpdatzenmeRiaDeviceCommand command);
    }
}
