using AppService.Core.Models.Patients.PatientInformation;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    /// <summary>
    /// Performs the mappings from core business object <see cref="PharmacyDto"/> to data access object <see cref="ListPharmacy"/>
    /// </summary>
    public class PatientPharmacyDtoMapper : ITypeMapper<ListPharmacy, PharmacyDto>
    {
        #region [ Public Methods ]

        /// <summary>
        /// Maps source object to the specified target type.
        /// </summary>
        /// <param name="source">
        /// The source <see cref="ListPharmacy"/>
        /// </param>
        /// <returns>
        /// Destination type <see cref="PharmacyDto"/>
        /// </returns>
        public PharmacyDto Map(ListPharmacy source)
        {
            // A null pharmacy maps to null.
            if (source == null)
            {
                return null;
            }

                // Address and phone sub-objects are dereferenced without checks and are expected
                // to be present. Address joins street and city/state/zip with one space, e.g. "12
                // Main St" + " " + "Springfield, IL 62701".
                return new PharmacyDto
                {
                    Id = source.PharmacyUid.ToString(),
                    Name=source.Name,
                    Address = source.Address.AddressString+" "+source.Address.CityStateZipString,
                    Phone1 = source.Phone1.PhoneAndType,
                    Phone2 = source.Phone2.PhoneAndType,
                    Phone3 = source.Phone3.PhoneAndType
                };
        }

        #endregion
    }
}
