/*
 * Turns a user-defined data list entry into a find-table row DTO. The two Guids are rendered as
 * strings, and fields the source does not carry are filled with fixed placeholder values.
 */
using System;
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Core.Mappers;
using iM= cyviRix.Prm.BusinessObject;
using AM = AppService.Core.Models.BatchProcess;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    public class FindTableDtoMapper: ITypeMapper<iM.ListUserDefinedData,AM.FindTableDto>
    {
        AM.FindTableDto ITypeMapper<iM.ListUserDefinedData,AM.FindTableDto>.Map(iM.ListUserDefinedData source)
        {

            if (source == null)
            {
                return null;
            }

            return new AM.FindTableDto()
            {
                ControlType = "FindTextControl",//Always the same for the Edit Operation
                Guid = source.UserDefinedDataUid.ToString(),
                Value = source.Name,
                Tag = string.Empty,
                ForeignKeyIndex = "0",
                ForeignKeyUid = string.Empty,
                FindTableUid = source.FindTableUid.ToString(),
                ExternalId = source.ExternalID,
                Label = string.Empty
            };
        }
    }
}
