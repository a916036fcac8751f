/*
 * Flattens a batch process view row into a display DTO. Two enums are mapped to the DTO's own enum
 * types, and their raw numeric values are kept as well. Optional counters become strings, with an
 * empty string standing for no value.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Core.Mappers;
using AM=cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    public class BatchProcessMapper : ITypeMapper<AM.ViewBatchProcess, BatchProcessDto>
    {
        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// ITypeMapper reference. A null source returns null.
        /// </summary>
        BatchProcessDto ITypeMapper<AM.ViewBatchProcess, BatchProcessDto>.Map(AM.ViewBatchProcess source)
        {
            if (source == null)
            {
                return null;
            }

            return new BatchProcessDto
            {
                BatchProcessId = source.BatchProcessUid,
                BatchProcessType = source.BatchProcessType,
                Name = source.Name,
                Archive = source.Archive,
                Status = EnumMapper<BatchProcessDto.Statuss, AM.ViewBatchProcess.Statuss>.GetEnumMapper.Map(source.Status),
                StatusValue = (short)source.Status,
                RunMode = EnumMapper<BatchProcessDto.RunModes, AM.ViewBatchProcess.RunModes>.GetEnumMapper.Map(source.RunMode),
                RunModeValue = (short)source.RunMode,
                RunStartDateTime = source.RunStartDateTimeNull,
                RunCurrentItem = source.RunCurrentItemNull != null ? source.RunCurrentItem.ToString() : string.Empty,
                RunTotalItems = source.RunTotalItemsNull != null ? source.RunTotalItems.ToString() : string.Empty,
                TotalCompletedItems = source.TotalCompletedItemsNull != null ? source.TotalCompletedItems.ToString() : string.Empty,
                TotalGeneratedItems = source.TotalGeneratedItemsNull != null ? source.TotalGeneratedItems.ToString() : string.Empty,
                TotalErrorItems = source.TotalErrorItemsNull != null ? source.TotalErrorItems.ToString() : string.Empty,
                TotalDetailItems = source.TotalDetailItemsNull != null ? source.TotalDetailItems.ToString() : string.Empty,
                CreatedDateTime = source.CreatedDateTime,
                Stage = source.Stage
            };
        }
    }
}
