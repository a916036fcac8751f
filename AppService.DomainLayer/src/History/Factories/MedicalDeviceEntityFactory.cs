/*
 * Creates empty MedicalDeviceEntity instances: each call to New returns a fresh object built with
 * the parameterless constructor.
 */
using AppService.DomainLayer.History.Entities;
using AppService.DomainLayer.History.Interfaces;

namespace AppService.DomainLayer.History.Factories
{
    public class MedicalDeviceEntityFactory : CyviRixlDeviceEntityFactory
    {
        public MedicalDeviceEntity New()
        {
            return new MedicalDeviceEntity();
        }
    }
}
