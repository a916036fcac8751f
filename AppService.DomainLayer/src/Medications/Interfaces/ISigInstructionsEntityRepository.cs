using AppService.DomainLayer.Medications.Entities;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Medications.Interfaces
{
    /// <summary>
    /// Data access for sig instructions
    /// </summary>
    public interface ISigInstructionsEntityRepository
    {
        /// <summary>
        /// Writes the entity's values back onto the given SIG detail business object for
        /// persistence.
        /// </summary>
        void UpdateFromEntity(SIGDetail sigDetail, SigInstructionsEntity sigInstructionsEntity);
    }
}
