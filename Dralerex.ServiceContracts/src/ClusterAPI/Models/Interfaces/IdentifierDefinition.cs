/*
 * Describes an identifier by its domain ID, position and type.
 */
namespace Dralerex.ServiceContracts.ClusterAPI.Models.Interfaces
{
    public class IdentifierDefinition
    {
        /// <summary>
        /// Leaves all three properties at their defaults, so they can be set afterwards.
        /// </summary>
        public IdentifierDefinition()
        {
        }

        /// <summary>
        /// Sets all three properties at once.
        /// </summary>
        public IdentifierDefinition(string domainID, IdentifierPosition identifierPosition, IdentifierType identifierTypeID)
        {
            DomainID = domainID;
            IdentifierPosition = identifierPosition;
            IdentifierType = identifierTypeID;
        }

        public string DomainID { get; set; }

        public IdentifierPosition IdentifierPosition { get; set; }

        public IdentifierType IdentifierType { get; set; }
    }
}
