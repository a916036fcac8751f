using System.Collections.Generic;
using AppService.Core.Models.Lists.Medications;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util.RxFDB;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IDrugScreeningService
    {
        IEnumerable<DosingOrderInformation> DosingOrderInformationList(IDBContext dBContext, DrugItem drugItem, string treatmentType, string packageSize, int allowedRefills);
    }
}
