/*
 * Visit service: create and update each take a command and return a CommandResult with the
 * VisitEntity, and two helpers build commands, one to update a visit's prescriptions by id and one
 * from a VisitDetailDto.
 */
using AppService.DomainLayer.Visits.Commands;
using AppService.DomainLayer.Visits.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using AppService.Core.Models.Visits;
using System;

namespace AppService.DomainLayer.Visits.Interfaces
{
    public interface IVisitEntityService : IDomainEntityService<VisitEntity>
    {
        CommandResult<VisitEntity> CreateVisit(CreateVisitCommand command);

        CommandResult<VisitEntity> UpdateVisit(UpdateVisitCommand command);

        UpdateVisitCommand GetCommandToUpdatePrescriptions(Guid visitId, Guid? transactionId = null);

        VisitCommand GetVisitCommand(VisitDetailDto visit, Guid? transactionId = null);

    }
}
