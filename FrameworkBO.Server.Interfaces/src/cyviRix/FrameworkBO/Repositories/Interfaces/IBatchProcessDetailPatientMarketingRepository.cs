/*
 * Turns a batch detail's XML string into the patient marketing detail model.
 */
using AppService.Core.Models.BatchProcess;

namespace cyviRix.FrameworkBO.Repositories.Interfaces
{
    public interface IBatchProcessDetailPatientMarketingRepository
    {
        PatientMarketingBatchDetailXml ConvertXmlToDetailXml(string detailXml);
    }
}
