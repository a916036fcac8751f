/*
 * Declares read-write members for a named default: a required plan group id, XML selection text,
 * and optional provider, clinic-center and last-modifier ids.
 */
using System;

namespace AppService.DomainLayer.FNC.Interfaces
{
    public interface IPlanConfigurationDefaultsEntity
    {
        string Name { get; set; }
        Guid PlanGroupId { get; set; }
        string SelectionXml { get; set; }
        Guid? ProviderId { get; set; }
        Guid? ClinicCenterId { get; set; }
        Guid? LastModifiedBy { get; set; }
    }
}
