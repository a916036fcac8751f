/*
 * Builds RelPatientProgramEntity instances, either empty through New or from a RelPatientProgram
 * business object.
 */
using AppService.DomainLayer.Patients.Entities;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Patients.Interfaces
{
    public interface IRelPatientProgramEntityFactory
    {
        RelPatientProgramEntity New();

        RelPatientProgramEntity FromRelPatientProgram(RelPatientProgram relPatientProgram);
    }
}
