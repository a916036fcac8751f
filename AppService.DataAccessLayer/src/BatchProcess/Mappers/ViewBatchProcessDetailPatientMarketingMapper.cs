/*
 * Maps a patient marketing view row to its DTO, returning null for a null row. Copies flags and
 * names, and delegates the first address to the injected address mapper. Collects up to four phone
 * numbers and two email addresses into lists without duplicates. Email and SMS send time and
 * status are wrapped in separate summary objects. Selected always starts as false, whatever the
 * row holds.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    /// <summary>
    /// Mapper for turning ViewBatchProcessDetailPatientMarketing into its corresponding ViewBatchProcessDetailPatientMarketingDto
    /// </summary>
    public class ViewBatchProcessDetailPatientMarketingMapper : ITypeMapper<ViewBatchProcessDetailPatientMarketing, ViewBatchProcessDetailPatientMarketingDto>
    {
        /// <summary>
        /// Used only to map the row's Address1 into the DTO's Address.
        /// </summary>
        private readonly IAutoTypeMapper<Address, AddressDto> _addressMapper;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="addressMapper"></param>
        public ViewBatchProcessDetailPatientMarketingMapper(IAutoTypeMapper<Address, AddressDto> addressMapper)
        {
            _addressMapper = addressMapper;
        }

        /// <summary>
        /// Implemented explicitly, so Map can only be called through the ITypeMapper interface.
        /// </summary>
        ViewBatchProcessDetailPatientMarketingDto ITypeMapper<ViewBatchProcessDetailPatientMarketing, ViewBatchProcessDetailPatientMarketingDto>.Map(ViewBatchProcessDetailPatientMarketing source)
        {
            if (source == null)
            {
                return null;
            }

            return new ViewBatchProcessDetailPatientMarketingDto()
            {
                BatchProcessDetailUid = source.BatchProcessDetailUid,
                BatchProcessUid = source.BatchProcessUid,
                HasError = source.HasError,
                WarningText = source.WarningText,
                PatientName = source.PatientName,
                PersonUid = source.PersonUid,
                Selected = false,
                IsSelectable = source.IsSelectable,
                TextMessageAllowed = source.TextMessageAllowed,
                EmailMessageAllowed = source.EmailMessageAllowed,
                PortalMessageAllowed = source.PortalMessageAllowed,
                Address = _addressMapper.Map(source.Address1),
                EmailAddresses = this.CreateEmailAddressList(source),
                TextMessageNumbers = this.CreateTextMessageNumberList(source),
                EmailSummary = new SentAsSummaryDto
                {
                    SendTime = source.EmailSummarySentTime,
                    Status = source.EmailSummaryStatus
                },
                SmsSummary = new SentAsSummaryDto
                {
                    SendTime = source.SmsSummarySentTime,
                    Status = source.SmsSummaryStatus
                }
            };
        }

        /// <summary>
        /// Create a list of all the text/sms capable phone numbers
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private List<string> CreateTextMessageNumberList(ViewBatchProcessDetailPatientMarketing source)
        {
            // Keeps PhoneNumber1 to PhoneNumber4 in order, skipping null, empty and exactly
            // repeated values. For example, "555-0100", "", "555-0100", "555-0199" gives
            // ["555-0100", "555-0199"]. List.Contains compares strings ordinally, so the same
            // number written with different formatting is kept twice.
            var libList = new List<string>();
            if(!string.IsNullOrEmpty(source.PhoneNumber1) && !libList.Contains(source.PhoneNumber1))
            {
                libList.Add(source.PhoneNumber1);
            }
            if(!string.IsNullOrEmpty(source.PhoneNumber2) && !libList.Contains(source.PhoneNumber2))
            {
                libList.Add(source.PhoneNumber2);
            }
            if(!string.IsNullOrEmpty(source.PhoneNumber3) && !libList.Contains(source.PhoneNumber3))
            {
                libList.Add(source.PhoneNumber3);
            }
            if(!string.IsNullOrEmpty(source.PhoneNumber4) && !libList.Contains(source.PhoneNumber4))
            {
                libList.Add(source.PhoneNumber4);
            }

            return libList;
        }

        /// <summary>
        /// Create a list of all the email
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private List<string> CreateEmailAddressList(ViewBatchProcessDetailPatientMarketing source)
        {
            var libList = new List<string>();
            if (!string.IsNullOrEmpty(source.Email1))
            {
                libList.Add(source.Email1);
            }
            if (!string.IsNullOrEmpty(source.Email2) && !libList.Contains(source.Email2))
            {
                libList.Add(source.Email2);
            }
            return libList;
        }

        /// <summary>
        /// Builds a space-separated list in the fixed order email, sms, portal. For example, text
        /// and portal allowed but email not gives "sms portal", and nothing allowed gives "none".
        /// </summary>
        private string CreateAllowedSendAsMethods(ViewBatchProcessDetailPatientMarketing source)
        {
            string methods = null;

            if (source.EmailMessageAllowed)
            {
                methods = "email";
            }

            if (source.TextMessageAllowed)
            {
                // While methods is still null, += treats it as empty, so the first entry gets no
                // leading space.
                methods += string.IsNullOrEmpty(methods) ? "sms" : " sms";
            }

            if (source.PortalMessageAllowed)
            {
                methods += string.IsNullOrEmpty(methods) ? "portal" : " portal";
            }

            if (string.IsNullOrEmpty(methods))
            {
                methods = "none";
            }

            return methods;
        }
    }
}
