/*
 * Maps direct-address lookup rows into Direct mail DTOs. One mapping combines a sender address
 * view with a caller-supplied transmission configuration id into a config DTO; the other turns a
 * recipient view into a user DTO.
 */
using cyviRix.Prm.BusinessObject;
using System;
using System.Linq;
using AppService.Core.Models.PatientPortal;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public class PatientCompleteChartMapper : ITypeMapper<ViewFindDirectAddress, Guid, DirectMailConfigDto>, ITypeMapper<ViewFindDirectAddressTo, DirectMailUserDto>
    {
        /// <summary>
        /// The password is taken from the first entry of Nitors in the additional configuration
        /// XML, and a null or empty list gives a null password. AdditionalConfigurationXML itself
        /// is read without a guard, so it must be non-null whenever the source is non-null.
        /// </summary>
        public DirectMailConfigDto Map(ViewFindDirectAddress source, Guid transmissionConfigurationId)
        {
            if (source == null)
                return null;

            return new DirectMailConfigDto()
            {
                Address = source.DirectAddress,
                Password = (source.AdditionalConfigurationXML.Nitors != null && source.AdditionalConfigurationXML.Nitors.Count > 0)
                            ? source.AdditionalConfigurationXML.Nitors.First().Password
                            : null,
                TransmissionConfigurationId = transmissionConfigurationId
            };
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// ITypeMapper&lt;ViewFindDirectAddressTo, DirectMailUserDto&gt; reference, not on a
        /// PatientCompleteChartMapper variable.
        /// </summary>
        DirectMailUserDto ITypeMapper<ViewFindDirectAddressTo, DirectMailUserDto>.Map(ViewFindDirectAddressTo source)
        {
            if (source == null)
                return null;

            return new DirectMailUserDto()
            {
                FullName = source.FullName,
                ProviderId = source.ProviderUid,
                DirectMailAddress = source.DirectAddress,
                ServiceSiteId = source.ServiceSiteUid
            };
        }
    }
}
