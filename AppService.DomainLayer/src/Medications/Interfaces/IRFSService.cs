/*
 * Declares one operation that takes a GetFormularyDetailsCommand and returns a FormularyDetailsDto
 * directly, with no CommandResult wrapper, so its return type carries no outcome beyond the DTO.
 */
using AppService.Core.Models.Surescripts;
using AppService.DomainLayer.Medications.Commands;
using AppService.Core.Security;
using AppService.DomainLayer.History.Entities;
using AppService.DomainLayer.History.Interfaces;
using AppService.DomainLayer.Visits.Entities;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Medications.Interfaces
{
    public interface IRFSService
    {
        FormularyDetailsDto GetFormularyDetails(GetFormularyDetailsCommand command);
    }
}
