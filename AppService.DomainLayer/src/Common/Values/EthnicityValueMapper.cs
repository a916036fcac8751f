/*
 * Turns two business-object shapes, a list ethnicity row and a person-to-ethnicity link, into the
 * same EthnicityValue. Both maps are explicit interface implementations, so callers reach them
 * only through ITypeMapper. Each returns null for null input.
 */
namespace AppService.DomainLayer.Common.Values
{
    public class EthnicityValueMapper :
        Frameworks.Core.Mappers.ITypeMapper<cyviRix.Prm.BusinessObject.ListEthnicity, EthnicityValue>,
        Frameworks.Core.Mappers.ITypeMapper<cyviRix.Prm.BusinessObject.RelPersonEthnicity, EthnicityValue>
    {
        EthnicityValue Frameworks.Core.Mappers.ITypeMapper<cyviRix.Prm.BusinessObject.ListEthnicity, EthnicityValue>.Map(cyviRix.Prm.BusinessObject.ListEthnicity source)
        {
            if (source == null)
            {
                return null;
            }

            return new EthnicityValue(
                source.EthnicityUid,
                source.Name,
                source.ExternalID);
        }

        /// <summary>
        /// The link's own fields are not used: uid, name and external id all come from its nested
        /// Ethnicity, so the link must carry a loaded Ethnicity.
        /// </summary>
        EthnicityValue Frameworks.Core.Mappers.ITypeMapper<cyviRix.Prm.BusinessObject.RelPersonEthnicity, EthnicityValue>.Map(cyviRix.Prm.BusinessObject.RelPersonEthnicity source)
        {
            if (source == null)
            {
                return null;
            }

            return new EthnicityValue(
                source.Ethnicity.EthnicityUid,
                source.Ethnicity.Name,
                source.Ethnicity.ExternalID);
        }
    }
}
