/*
 * Copies an outbound demographics record's submission number and request XML into a file data DTO
 * unchanged, and returns null for a null source.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Core.Mappers;
using iM= cyviRix.Prm.BusinessObject;
using AM = AppService.Core.Models.BatchProcess;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    public class DuglessFileDataDtoMapper: ITypeMapper<iM.eDemographicsOutbound,AM.DuglessFileData>
    {
        AM.DuglessFileData ITypeMapper<iM.eDemographicsOutbound, AM.DuglessFileData>.Map(iM.eDemographicsOutbound source)
        {
            if (source == null)
            {
                return null;
            }

            return new AM.DuglessFileData()
            {
                SubmissionNumber = source.SubmissionNumber,
                DuglessData = source.RequestXML
            };
        }
    }
}
