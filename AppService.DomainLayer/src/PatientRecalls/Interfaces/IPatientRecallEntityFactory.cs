/*
 * Builds PatientRecallEntity instances, either empty through New or mapped from a PatientRecall
 * business object through FromRecall.
 */
using AppService.DomainLayer.PatientRecalls.Entities;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DomainLayer.PatientRecalls.Interfaces
{
    public interface IPatientRecallEntityFactory
    {
        PatientRecallEntity New();

        PatientRecallEntity FromRecall(PatientRecall recall);
    }
}
