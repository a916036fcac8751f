/*
 * Reads credit card settings stored as list product parameters, looked up by parameter name, and
 * collects the merchant ids to use. GetParameter is the single lookup used both here and by the
 * repository's availability check. The merchant id loader adds the practice id first. Only when
 * the per-center flag is true does it add each financial center's id, with AddMerchantId dropping
 * blank, non-numeric, non-positive and repeated values.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Util.CreditCard
{
    /// <summary>
    /// Credit card settings kept in the "EasyPay " product parameters (see Configure Practice Settings -> Credit Card).
    /// </summary>
    public static class CreditCardBase
    {
        public const string ParameterName_MerchantId = "EasyPay WebWidgetMerchId";
        public const string ParameterName_MerchantId_Per_FinancialCenter = "EasyPay WebWidgetMerchIdPerFinancialCenter";
        public const string ParameterName_EnableCreditCardProcessing = "EasyPay EnableCreditCardProcessing";
        public const string ParameterName_IsAuthenticationError = "EasyPay IsAuthenticationError";

        /// <summary>
        /// The practice's merchant id, and with merchant ids per financial center those of the centers; each once.
        /// </summary>
        public static List<int> LoadMerchantIdsFromListProductParameters(ObjectContext objectContext)
        {
            var merchantIds = new List<int>();
            AddMerchantId(merchantIds, GetParameter(objectContext, ParameterName_MerchantId)?.StringValue);
            ListProductParameter perFinancialCenter = GetParameter(objectContext, ParameterName_MerchantId_Per_FinancialCenter);
            // A missing parameter or a null flag counts as off, so center ids are read only when
            // the flag is true.
            if (perFinancialCenter != null && (perFinancialCenter.BoolValueNull ?? false))
            {
                foreach (FinancialCenter center in new FinancialCenterFactory(objectContext).FindAllObjects())
                    AddMerchantId(merchantIds, center.MerchantId);
            }
            return merchantIds;
        }

        public static ListProductParameter GetParameter(ObjectContext objectContext, string parameterName)
        {
            return new ListProductParameterFactory(objectContext).FindFirst("ParameterName = {0}", parameterName);
        }

        private static void AddMerchantId(List<int> merchantIds, string merchantId)
        {
            // Example: "0", "-5", "abc" and null are skipped, and "123" seen twice is kept once,
            // so the list keeps first-seen order.
            if (int.TryParse(merchantId, out int id) && id > 0 && !merchantIds.Contains(id))
                merchantIds.Add(id);
        }
    }
}
