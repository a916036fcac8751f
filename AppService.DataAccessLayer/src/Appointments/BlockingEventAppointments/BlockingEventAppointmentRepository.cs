/*
 * Exposes blocking event appointments to callers as DTOs. The entity service handles get, create
 * and update, and the entity repository resolves reference values by Id. A read fetches the entity
 * by Guid and maps it to a DTO. Create and update both build a command from the DTO through the
 * shared BuildCommand, send it to the service, and map the returned command result back to a DTO
 * result. Update also copies the Id onto its command.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Repositories;
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Commands;
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using System;

namespace AppService.DataAccessLayer.Appointments.BlockingEventAppointments
{
    public class BlockingEventAppointmentRepository : AppointmentRepositoryBase, IBlockingEventAppointmentRepository
    {
        /// <summary>
        /// The entity repository is used only in BuildCommand, to look up status, type, calendar
        /// and financial center values from their Ids.
        /// </summary>
        private readonly IBlockingEventAppointmentEntityRepository _blockingEventAppointmentEntityRepository;
        /// <summary>
        /// The entity service performs the get, create and update operations.
        /// </summary>
        private readonly IBlockingEventAppointmentEntityService _blockingEventAppointmentEntityService;

        public BlockingEventAppointmentRepository(IBlockingEventAppointmentEntityRepository blockingEventAppointmentEntityRepository, IBlockingEventAppointmentEntityService blockingEventAppointmentEntityService)
        {
            _blockingEventAppointmentEntityRepository = blockingEventAppointmentEntityRepository;
            _blockingEventAppointmentEntityService = blockingEventAppointmentEntityService;
        }

        public BlockingEventAppointmentDto GetAppointment(Guid id)
        {
            var blockingEventAppointment = _blockingEventAppointmentEntityService.Get(id);

            return blockingEventAppointment.Map<BlockingEventAppointmentDto>();
        }

        public AppService.Frameworks.Validation.CommandResult<BlockingEventAppointmentDto> CreateAppointment(BlockingEventAppointmentDto blockingEventAppointment)
        {
            var createCommand = this.BuildCreateCommand(blockingEventAppointment);

            var createAppointmentCommandResult = _blockingEventAppointmentEntityService.CreateAppointment(createCommand);

            // The service's command result is mapped to a result typed on the DTO before it is
            // returned.
            return createAppointmentCommandResult.Map<BlockingEventAppointmentDto>();
        }

        public AppService.Frameworks.Validation.CommandResult<BlockingEventAppointmentDto> UpdateAppointment(BlockingEventAppointmentDto blockingEventAppointment)
        {
            var updateCommand = this.BuildUpdateCommand(blockingEventAppointment);

            // The shared BuildCommand never sets Id, so the update must copy it here. Without this
            // line, the command would carry no reference to the appointment being updated.
            updateCommand.Id = blockingEventAppointment.Id;

            var createAppointmentCommandResult = _blockingEventAppointmentEntityService.UpdateAppointment(updateCommand);

            return createAppointmentCommandResult.Map<BlockingEventAppointmentDto>();
        }

        private CreateBlockingEventAppointmentCommand BuildCreateCommand(BlockingEventAppointmentDto blockingEventAppointment)
        {
            var createCommand = new CreateBlockingEventAppointmentCommand();

            this.BuildCommand(createCommand, blockingEventAppointment);

            return createCommand;
        }

        private UpdateBlockingEventAppointmentCommand BuildUpdateCommand(BlockingEventAppointmentDto blockingEventAppointment)
        {
            var updateCommand = new UpdateBlockingEventAppointmentCommand();

            this.BuildCommand(updateCommand, blockingEventAppointment);

            return updateCommand;
        }

        private void BuildCommand(BlockingEventAppointmentCommand command, BlockingEventAppointmentDto blockingEventAppointment)
        {
            // Each reference DTO is reduced to its Id and looked up again through the entity
            // repository, so any other fields on the incoming DTO are ignored. A null DTO skips
            // the lookup and leaves the command field null.
            command.AppointmentStatus = blockingEventAppointment.AppointmentStatus != null ? _blockingEventAppointmentEntityRepository.GetAppointmentStatusValue(blockingEventAppointment.AppointmentStatus.Id) : null;
            command.AppointmentType = blockingEventAppointment.AppointmentType != null ? _blockingEventAppointmentEntityRepository.GetAppointmentTypeValue(blockingEventAppointment.AppointmentType.Id) : null;
            command.Calendar = blockingEventAppointment.Calendar != null ? _blockingEventAppointmentEntityRepository.GetCalendarValue(blockingEventAppointment.Calendar.Id) : null;
            command.EndDate = blockingEventAppointment.EndDate;
            command.Notes = blockingEventAppointment.Notes;
            // The phone number is built directly from the DTO's number, type id and type name,
            // with no lookup. A null phone DTO gives a null Phone.
            command.Phone = blockingEventAppointment.PhoneNumber != null ? new DomainLayer.Common.Values.PhoneNumberValue(blockingEventAppointment.PhoneNumber.PhoneNumber, blockingEventAppointment.PhoneNumber.PhoneTypeId, blockingEventAppointment.PhoneNumber.PhoneTypeName) : null;
            command.Reason = blockingEventAppointment.Reason;
            command.StartDate = blockingEventAppointment.StartDate;
            // HandleBlockedSlot is copied as it is.
            command.HandleBlockedSlot = blockingEventAppointment.HandleBlockedSlot;
            // The financial center follows the same rule as the other reference values: it is
            // resolved by Id when present and left null otherwise.
            command.FinancialCenter = blockingEventAppointment.FinancialCenter != null ? _blockingEventAppointmentEntityRepository.GetFinancialCenterValue(blockingEventAppointment.FinancialCenter.Id) : null;
        }
    }
}
