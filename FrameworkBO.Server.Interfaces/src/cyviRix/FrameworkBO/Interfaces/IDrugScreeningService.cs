/*
 * Drug screening: DosingOrderInformationList reads dosing rows through an IDBContext for a drug,
 * treatment type, package size and refill count. PerformDrugScreening takes
 * DrugScreeningParameters, the type that IDrugScreeningParametersFactory builds.
 */
using System.Collections.Generic;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Models.Medication;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util.RxFDB;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IDrugScreeningService
    {
        IEnumerable<DosingOrderInformation> DosingOrderInformationList(IDBContext dBContext, DrugItem drugItem, string treatmentType, string packageSize, int allowedRefills);

        DrugScreeningResults PerformDrugScreening(ObjectContext objectContext, DrugScreeningParameters parameters);
    }
}
