/*
 * Copies a user's desktop control placement record from the business object into a
 * DesktopControlsDto field by field; a null input gives a null output.
 */
using AppService.Core.Models.Settings;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Settings
{
    public class DesktopControlsMapper : ITypeMapper<RelUserPRMDesktopControl, DesktopControlsDto>
    {
        public DesktopControlsDto Map(RelUserPRMDesktopControl source)
        {
            if (source != null)
            {
                // All seven values are copied unchanged: the record id, the two control ids with
                // their data, the column and the display order.
                return new DesktopControlsDto()
                {
                    RelUserPRMDesktopControlUid = source.RelUserPRMDesktopControlUid,
                    PrimaryDesktopControlUid = source.PrimaryDesktopControlUid,
                    PrimaryData = source.PrimaryData,
                    SecondaryDesktopControlUid = source.SecondaryDesktopControlUid,
                    SecondaryData = source.SecondaryData,
                    ColumnNumber = source.ColumnNumber,
                    DisplayOrder = source.DisplayOrder
                };
            }

            return null;
        }
    }
}
