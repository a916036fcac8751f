/*
 * Declares the mapping of a charge capture command to a charge capture, with the session support
 * flag passed in.
 */
using AppService.Core.Models.Superbills;

namespace cyviRix.FrameworkBO.Interfaces.Mappers.Superbills
{
    public interface ISuperbillMapperService
    {
        ChargeCaptureDto MapToChargeCaptureDto(ChargeCaptureCommandDto commandDto, bool sessionSupport);
    }
}
