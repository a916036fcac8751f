/*
 * Declares one parameterless method, New, that yields a MedicalDeviceEntity.
 */
using AppService.DomainLayer.History.Entities;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.History.Interfaces
{
    public interface CyviRixlDeviceEntityFactory
    {
        MedicalDeviceEntity New();
    }
}
