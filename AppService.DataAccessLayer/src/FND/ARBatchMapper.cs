/*
 * Maps an ARBatch business object to an ARBatchDto by copying ARBatchUid into Id and Name into
 * Name; no other fields are carried over.
 */
using AppService.Core.Models.FND.VisitInformation;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FND
{
    public class ARBatchMapper : ITypeMapper<ARBatch, ARBatchDto>
    {        
        public ARBatchDto Map(ARBatch source)
        {
            var arBatchDto = new ARBatchDto()
            {
                Id = source.ARBatchUid,
                Name = source.Name
            };
            return arBatchDto;
        }
    }
}
