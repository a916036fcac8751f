using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Medications.Values;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Medications.Interfaces
{
    /// <summary>
    /// Creates sig instructions entities for a drug.
    /// </summary>
    public interface ISigInstructionsEntityFactory
    {
        /// <summary>
        /// Starts empty instructions for the given drug.
        /// </summary>
        SigInstructionsEntity New(DrugValue drug);

        /// <summary>
        /// isBririren and refills are passed separately because they are not read from the detail here.
        /// </summary>
        SigInstructionsEntity FromSigDetail(SIGDetail detail, DrugValue drug, bool isBririren, short? refills);

        /// <summary>
        /// Copies an existing entity into a new, unsaved one.
        /// </summary>
        SigInstructionsEntity CloneNew(SigInstructionsEntity entity);
    }
}
