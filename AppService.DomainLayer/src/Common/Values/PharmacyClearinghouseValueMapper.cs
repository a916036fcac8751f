/*
 * Converts pharmacy clearinghouse data between three shapes: the list business object, the domain
 * value and the DTO. Four maps cover business object to value, business object straight to DTO,
 * value to DTO, and DTO back to value. Each returns null for null input. Three are public
 * overloads chosen by argument type. The business-object-to-DTO map is explicit and reachable only
 * through ITypeMapper.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class PharmacyClearinghouseValueMapper :
        ITypeMapper<ListPharmacyClearinghouse, PharmacyClearinghouseValue>,
        ITypeMapper<PharmacyClearinghouseDto, PharmacyClearinghouseValue>,
        ITypeMapper<ListPharmacyClearinghouse, PharmacyClearinghouseDto>,
        ITypeMapper<PharmacyClearinghouseValue, PharmacyClearinghouseDto>
    {
        /// <summary>
        /// A null PharmacyClearinghouseUid becomes Guid.Empty in the DTO's Id, so an empty Guid
        /// there stands for a missing uid.
        /// </summary>
        public PharmacyClearinghouseDto Map(PharmacyClearinghouseValue source)
        {
            if (source == null)
            {
                return null;
            }

            return new PharmacyClearinghouseDto
            {
                Id = source.PharmacyClearinghouseUid ?? System.Guid.Empty,
                Name = source.Name,
                AssemblyQualifiedName = source.AssemblyQualifiedName,
                ExternalId = source.ExternalId,
                Inactive = source.Inactive,
                TestMode = source.TestMode
            };
        }

        /// <summary>
        /// Skips the value object and copies the same six fields directly. The result matches
        /// mapping first to a value and then to a DTO.
        /// </summary>
        PharmacyClearinghouseDto ITypeMapper<ListPharmacyClearinghouse, PharmacyClearinghouseDto>.Map(ListPharmacyClearinghouse source)
        {
            if (source == null)
            {
                return null;
            }

            return new PharmacyClearinghouseDto
            {
                Id = source.PharmacyClearinghouseUid,
                Name = source.Name,
                AssemblyQualifiedName = source.AssemblyQualifiedName,
                ExternalId = source.ExternalID,
                Inactive = source.Inactive,
                TestMode = source.TestMode
            };
        }

        public PharmacyClearinghouseValue Map(PharmacyClearinghouseDto source)
        {
            if (source == null)
            {
                return null;
            }

            // The constructor takes inactive and test mode before the assembly-qualified name and
            // name, so argument order here must follow that signature.
            return new PharmacyClearinghouseValue(source.Id, source.Inactive, source.TestMode, source.AssemblyQualifiedName, source.Name, source.ExternalId);
        }

        public PharmacyClearinghouseValue Map(ListPharmacyClearinghouse source)
        {
            if (source == null)
            {
                return null;
            }

            return new PharmacyClearinghouseValue(source.PharmacyClearinghouseUid, source.Inactive, source.TestMode, source.AssemblyQualifiedName, source.Name, source.ExternalID);
        }
    }

}
