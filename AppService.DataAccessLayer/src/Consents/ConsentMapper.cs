/*
 * Maps a product-parameter row to a consent DTO: the string value becomes the consent text and the
 * integer value the version. IsAccepted always starts false; callers work out acceptance
 * separately.
 */
using AppService.Core.Models.Consents;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.Consents
{
    public static class ConsentMapper
    {
        public static PracticeConsentDto MapToPracticeConsent(ListProductParameter viewListProductParameter)
        {
            if (viewListProductParameter == null)
            {
                return null;
            }

            return new PracticeConsentDto()
            {
                ConsentForm = viewListProductParameter.StringValue,
                Version = viewListProductParameter.IntegerValue,
                IsAccepted = false
            };
        }

        public static ChartConsentDto MapToChartConsent(ListProductParameter viewListProductParameter)
        {
            if (viewListProductParameter == null)
            {
                return null;
            }

            // The chart variant also carries BoolValue as AlwaysDisplayConsent; a null parameter
            // gives null.
            return new ChartConsentDto()
            {
                ConsentForm = viewListProductParameter.StringValue,
                Version = viewListProductParameter.IntegerValue,
                IsAccepted = false,
                AlwaysDisplayConsent = viewListProductParameter.BoolValue
            };
        }
    }
}
