/*
 * Maps a ListTimeType lookup row to a TimeTypeDto, keeping its uid, display order, name and
 * external id. A null row maps to null.
 */
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class TimeTypeMapper: ITypeMapper<ListTimeType, TimeTypeDto>
    {
        public TimeTypeDto Map(ListTimeType source)
        {
            if (source == null)
                return null;

            return new TimeTypeDto()
            {
                Id = source.TimeTypeUid,
                DisplayOrder = source.DisplayOrder,
                Name = source.Name,
                ExternalId = source.ExternalID
            };
        }
    }
}
