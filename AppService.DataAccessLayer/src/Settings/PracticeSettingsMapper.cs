/*
 * Copies practice settings into two DTO shapes: prescription options, and the practice's name,
 * main address and main phone. Both mappings turn a null source into null.
 */
using AppService.Core.Models.Settings;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;


namespace AppService.DataAccessLayer.Settings
{
    public class PracticeSettingsMapper : ITypeMapper<PracticeSettings,PracticePrescriptionSettingsDto>,
        ITypeMapper<PracticeSettings, PracticeAddressDto>
    {
        public PracticePrescriptionSettingsDto Map(PracticeSettings source)
        {
            if (source == null)
                return null;
            return new PracticePrescriptionSettingsDto
            {
                FaxControlledSubstances = source.FaxControlledSubstances,
                PrintSampleRx = source.PrintSampleRx

            };
        }
        /// <summary>
        /// This is an explicit implementation, reachable only through an
        /// ITypeMapper&lt;PracticeSettings, PracticeAddressDto&gt; reference; the public Map yields
        /// the prescription DTO.
        /// </summary>
        PracticeAddressDto ITypeMapper<PracticeSettings, PracticeAddressDto>.Map(PracticeSettings source)
        {
            if (source == null)
                return null;
            // The address and phone fields are read directly from MainAddress and MainPhone, so
            // both must be set on a non-null source.
            return new PracticeAddressDto
            {
                PracticeSettingsId = source.PracticeSettingsUid,
                PracticeName = source.Name,
                Address1 = source.MainAddress.Address1,
                Address2 = source.MainAddress.Address2,
                City = source.MainAddress.City,
                State = source.MainAddress.State,
                Zip = source.MainAddress.Zip,
                PhoneNumber = source.MainPhone.PhoneNumber
            };
        }
        
    }
}
