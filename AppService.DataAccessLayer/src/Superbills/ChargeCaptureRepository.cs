/*
 * Adapts charge capture operations between DTOs and the charge capture entity service. Reads pass
 * an id to the entity service and turn the returned entity into a ChargeCaptureDto, or into
 * summary DTOs for a provider. Writes go the other way. The incoming command DTO is first turned
 * into a ChargeCaptureDto by the superbill mapper service. It is then copied onto a new create or
 * update command and sent to the entity service, and the resulting entity is mapped back into the
 * command result. No state is kept between calls beyond the injected mappers and services.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces.Mappers.Superbills;
using AppService.Core.Models.Superbills;
using AppService.Core.Repositories.Superbills;
using AppService.DomainLayer.Superbills;
using AppService.DomainLayer.Superbills.Commands;
using AppService.DomainLayer.Superbills.Interfaces;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;

namespace AppService.DataAccessLayer.Superbills
{
    public class ChargeCaptureRepository : IChargeCaptureRepository
    {
        private readonly IChargeCaptureEntityService _chargeCaptureEntityService;
        private readonly IAutoTypeMapper<ChargeCaptureDto, ChargeCaptureCommand> _chargeCaptureCommandMapper;
        private readonly IAutoTypeMapper<ChargeCaptureEntity, ChargeCaptureDto> _chargeCaptureEntityMapper;
        private readonly IAutoTypeMapper<ChargeCaptureEntity, ChargeCaptureSummaryDto> _chargeCaptureSummaryMapper;
        private readonly ISuperbillMapperService _superbillMapperService;

        public ChargeCaptureRepository(
            IAutoTypeMapper<ChargeCaptureDto, ChargeCaptureCommand> chargeCaptureCommandMapper,
            IAutoTypeMapper<ChargeCaptureEntity, ChargeCaptureDto> chargeCaptureEntityMapper,
            IAutoTypeMapper<ChargeCaptureEntity, ChargeCaptureSummaryDto> chargeCaptureSummaryMapper,
            IChargeCaptureEntityService chargeCaptureEntityService, ISuperbillMapperService superbillMapperService)
        {
            _chargeCaptureCommandMapper = chargeCaptureCommandMapper;
            _chargeCaptureEntityMapper = chargeCaptureEntityMapper;
            _chargeCaptureSummaryMapper = chargeCaptureSummaryMapper;
            _chargeCaptureEntityService = chargeCaptureEntityService;
            _superbillMapperService = superbillMapperService;
        }

        public ChargeCaptureDto Get(Guid chargeCaptureId)
        {
            var command = _chargeCaptureEntityService.Get(chargeCaptureId);

            return _chargeCaptureEntityMapper.Map(command);
        }

        public CommandResult RemoveChargeCapture(Guid chargeCaptureId)
        {
            var removeChargeCapture = _chargeCaptureEntityService.RemoveChargeCapture(chargeCaptureId);
            // The entity service reports removal as a bool; false becomes a failure with an empty
            // message and no error code, so callers get no reason for the failure.
            return removeChargeCapture ? CommandResult.Success() : CommandResult.Failure("", errorCode: null);
        }

        public ChargeCaptureDto GetByPatientId(Guid patientId)
        {
            // Passes Guid.Empty as the charge capture id, which makes this the same call as
            // GetChargeCapture with an empty id; how the entity service treats that id decides
            // which of the patient's charge captures comes back.
            var  chargeCaptureEntity = _chargeCaptureEntityService.GetChargeCapture(patientId, Guid.Empty);

            return _chargeCaptureEntityMapper.Map(chargeCaptureEntity);
        }

        public ChargeCaptureDto GetChargeCapture(Guid patientId, Guid? chargeCaptureId)
        {
            var chargeCaptureEntity = _chargeCaptureEntityService.GetChargeCapture(patientId, chargeCaptureId);

            return _chargeCaptureEntityMapper.Map(chargeCaptureEntity);
        }

        public CommandResult<ChargeCaptureDto> CreateChargeCapture(ChargeCaptureCommandDto commandDto, bool sessionSupport)
        {
            var createCommand = BuildCreateCommand(commandDto, sessionSupport);

            var commandResult = _chargeCaptureEntityService.CreateChargeCapture(createCommand);

            // Convert is given the entity-to-DTO mapping so the result carries a ChargeCaptureDto
            // instead of the entity; UpdateChargeCapture uses the same pattern.
            var dto = commandResult.Convert(x => _chargeCaptureEntityMapper.Map(x));

            return dto;
        }

        public CommandResult<ChargeCaptureDto> UpdateChargeCapture(ChargeCaptureCommandDto commandDto, bool sessionSupport)
        {
            var createCommand = BuildUpdateCommand(commandDto, sessionSupport);

            var commandResult = _chargeCaptureEntityService.UpdateChargeCapture(createCommand);

            var dto = commandResult.Convert(x => _chargeCaptureEntityMapper.Map(x));

            return dto;
        }

        public IEnumerable<ChargeCaptureSummaryDto> GetByProviderId(Guid providerId)
        {
            var chargeCaptureEntities = _chargeCaptureEntityService.GetByProviderId(providerId);

            // Select is deferred: each summary is mapped only when the caller enumerates the
            // result, and again on every new enumeration.
            return chargeCaptureEntities.Select(x => _chargeCaptureSummaryMapper.Map(x));
        }

        private CreateChargeCaptureCommand BuildCreateCommand(ChargeCaptureCommandDto commandDto, bool sessionSupport)
        {
            var chargeCaptureDto = _superbillMapperService.MapToChargeCaptureDto(commandDto, sessionSupport);
            var command = new CreateChargeCaptureCommand();
            BuildCommand(command, chargeCaptureDto);

            return command;
        }

        private UpdateChargeCaptureCommand BuildUpdateCommand(ChargeCaptureCommandDto commandDto, bool sessionSupport)
        {
            var chargeCaptureDto = _superbillMapperService.MapToChargeCaptureDto(commandDto, sessionSupport);
            var command = new UpdateChargeCaptureCommand();

            BuildCommand(command, chargeCaptureDto);

            // Id is set after BuildCommand, so the command carries the DTO's ChargeCaptureId
            // whatever the mapper wrote to Id.
            command.Id = chargeCaptureDto.ChargeCaptureId;

            return command;
        }

        private void BuildCommand(ChargeCaptureCommand command, ChargeCaptureDto chargeCapture)
        {
            // Uses the overload that fills an existing destination, so the concrete create or
            // update command built by the caller keeps its type while both share one mapping.
            _chargeCaptureCommandMapper.Map(chargeCapture, command);
        }
    }
}
