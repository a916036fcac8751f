/*
 * Loads card reader payment configuration from the database in one pass and maps card type text
 * reported by a reader to payment type Uids. The private constructor, reached only through
 * Factory, reads the product parameters whose names share the payment prefix, then the first
 * practice settings row, then the active payment types that allow a scanner. The loaded values are
 * exposed through properties with private setters, so the repository keeps no context.
 * BestMatchCardType works only from the loaded PaymentTypes and the default credit and debit
 * types. Separate static methods open their own context to read merchant IDs, per financial center
 * when that is enabled.
 */
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.CreditCardReader
{
    public class CreditCardReaderParameterRepository
    {
        /// <summary>
        /// Plain copy of a payment type row, so matching still works after the object context has
        /// been disposed.
        /// </summary>
        public class PaymentType
        {
            public Guid Uid { get; set; }
            public string Name { get; set; }
            public string InternalCardType { get; set; }
        }

        /// <summary>
        /// Result of GetFinancialCenterPaymentInfo; Name stays null unless exactly one financial
        /// center matches the Uid.
        /// </summary>
        public class FinancialCenterPaymentDTO
        {
            public string Name { get; set; }
            public Guid Uid { get; set; }
            public int MerchantID { get; set; }
        }

        public string Uri_ChipReader { get; private set; }
        public string Token { get; private set; }
        public string Account { get; private set; }
        public string MerchantId { get; private set; }
        public List<PaymentType> PaymentTypes { get; private set; }
        public PaymentType DefaultCredit { get; private set; }
        public PaymentType DefaultDebit { get; private set; }
        public bool EnableDepositsByFinancialCenter { get; private set; }

        private const string ParameterName_URL = "EasyPay AuthenticateApiCredentialsUri";
        private const string ParameterName_Token = "EasyPay AuthenticateToken";
        private const string ParameterName_Account = "EasyPay AuthenticateAccountCode";
        private const string ParameterName_MerchantId = "EasyPay WebWidgetMerchId";
        private const string ParameterName_MerchantId_Per_FinancialCenter = "EasyPay WebWidgetMerchIdPerFinancialCenter";

        /// <summary>
        /// Private, so instances come only from Factory; all loading happens here, and the context
        /// is not needed after construction.
        /// </summary>
        private CreditCardReaderParameterRepository(ObjectContext objectContext)
        {
            GetProductParameters(objectContext);
            GetPracticeSettings(objectContext);
            GetPaymentTypes(objectContext);
        }

        private void GetPracticeSettings(ObjectContext objectContext)
        {
            // Defaults to false, so a database with no practice settings rows leaves deposits by
            // financial center off.
            EnableDepositsByFinancialCenter = false;

            PracticeSettingsFactory practiceSettingsFactory = new PracticeSettingsFactory(objectContext);
            IEntityObjectList<PracticeSettings> practiceSettings = practiceSettingsFactory.FindAllObjects();

            if (practiceSettings == null || practiceSettings.Count == 0)
            {
                return;
            }

            // Only the first row is read, whatever the row count.
            EnableDepositsByFinancialCenter = practiceSettings[0].EnableDepositsByFinancialCenter;
        }

        private void GetPaymentTypes(ObjectContext objectContext)
        {
            ListPaymentTypeFactory listPaymentTypeFactory = new ListPaymentTypeFactory(objectContext);
            // Only active types marked as usable with a scanner become candidates for
            // BestMatchCardType.
            IEntityObjectList<ListPaymentType> paymentTypes = listPaymentTypeFactory.Find(
                "AllowsScanner = 1 AND Inactive = 0");

            PaymentTypes = new List<PaymentType>(paymentTypes.Count);

            foreach (ListPaymentType paymentType in paymentTypes)
            {
                PaymentTypes.Add(new PaymentType()
                {
                    Uid = paymentType.PaymentTypeUid,
                    Name = paymentType.Name,
                    InternalCardType = paymentType.InternalCardType
                });
            }

            // The defaults are looked up by exact name among all payment types, not only scanner
            // ones, and get an empty InternalCardType; if no row matches, the property stays null.
            var defaultCredit = listPaymentTypeFactory.FindFirst("Name = 'Credit Card'");

            if (defaultCredit != null)
            {
                DefaultCredit = new PaymentType()
                {
                    Name = defaultCredit.Name,
                    Uid = defaultCredit.PaymentTypeUid,
                    InternalCardType = string.Empty
                };
            }

            var defaultDebit = listPaymentTypeFactory.FindFirst("Name = 'Debit Card'");

            if (defaultDebit != null)
            {
                DefaultDebit = new PaymentType()
                {
                    Name = defaultDebit.Name,
                    Uid = defaultDebit.PaymentTypeUid,
                    InternalCardType = string.Empty
                };
            }
        }

        private void GetProductParameters(ObjectContext objectContext)
        {
            ListProductParameterFactory listProductParameterFactory =
                new ListProductParameterFactory(objectContext);
            // Fetches every parameter whose name starts with the prefix; names not in the switch,
            // including the per-financial-center flag, are ignored here.
            IEntityObjectList<ListProductParameter> productParameters =
                listProductParameterFactory.Find("ParameterName LIKE {0}", "EasyPay %");

            foreach (ListProductParameter parameter in productParameters)
            {
                switch (parameter.ParameterName)
                {
                    case ParameterName_URL:

                        // A null value leaves the property unset rather than failing on Trim.
                        if (parameter.StringValue == null)
                        {
                            break;
                        }

                        // Trims whitespace, then any leading or trailing '?', so 'abc? ' becomes
                        // 'abc'.
                        Uri_ChipReader = parameter.StringValue.Trim().Trim('?');
                        break;

                    case ParameterName_Token:

                        if (parameter.StringValue == null)
                        {
                            break;
                        }

                        Token = parameter.StringValue.Trim();
                        break;

                    case ParameterName_Account:

                        if (parameter.StringValue == null)
                        {
                            break;
                        }

                        this.Account = parameter.StringValue.Trim();
                        break;

                    case ParameterName_MerchantId:

                        if (parameter.StringValue != null)
                        {
                            MerchantId = parameter.StringValue.Trim();
                        }

                        break;

                }
            }
        }

        /// <summary>
        /// Tries three steps in order: a payment type whose name appears in the upper-cased card
        /// text, then, for a two-character remainder, a type whose InternalCardType appears in it,
        /// then the default debit or credit type, else Guid.Empty. A null cardType throws on
        /// ToUpper.
        /// </summary>
        public Guid BestMatchCardType(string cardType)
        {
            cardType = cardType.ToUpper();
            bool isDebit = cardType.Contains("DEBIT");
            bool isCredit = cardType.Contains("CREDIT");

            // assume nothing if its both credit and debit 
            if (isDebit == isCredit)
            {
                // For example 'VISA' (neither word) or 'CREDIT DEBIT' (both words) is treated as
                // credit when the fallback is chosen.
                isCredit = true;
                isDebit = false;
            }

            // amex values for types to select
            cardType = cardType.Replace("AMEX", "AMERICAN EXPRESS");

            // first pass, check if valid for strict match
            foreach (PaymentType payment in PaymentTypes)
            {
                // First pass: 'AMEX CREDIT' has become 'AMERICAN EXPRESS CREDIT', which matches a
                // type named 'American Express'; the first match in PaymentTypes order wins.
                if (cardType.Contains(payment.Name.ToUpper()))
                {
                    return payment.Uid;
                }
            }

            // remove credit and debit
            cardType = cardType.Replace("CREDIT", "").Replace("DEBIT", "").Trim();

            // The second pass runs only for a two-character remainder; for example 'MC DEBIT'
            // becomes 'MC', which matches a type whose InternalCardType is 'mc' in any letter
            // case.
            if (cardType.Length == 2)
            {
                // second pass, check the internal card value
                foreach (PaymentType payment in PaymentTypes)
                {
                    // Types with an empty or null InternalCardType never match here.
                    if (!string.IsNullOrEmpty(payment.InternalCardType) && cardType.Contains(payment.InternalCardType.ToUpper()))
                    {
                        return payment.Uid;
                    }
                }
            }

            // For 'MC DEBIT' with no InternalCardType match, isDebit is true, so DefaultDebit's
            // Uid is returned, or Guid.Empty if no 'Debit Card' row was found.
            PaymentType fallback = isDebit ? DefaultDebit : DefaultCredit;
            return fallback != null ? fallback.Uid : Guid.Empty;
        }

        /// <summary>
        /// With a context passed in, the caller keeps ownership of it; without one, a default
        /// context is created and disposed here, and the repository outlives it because
        /// construction has already loaded everything.
        /// </summary>
        public static CreditCardReaderParameterRepository Factory(ObjectContext context = null)
        {
            CreditCardReaderParameterRepository repository = null;
            if (context != null)
            {
                repository = new CreditCardReaderParameterRepository(context);
            }
            else
            {
                using (var objectContext = Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    repository = new CreditCardReaderParameterRepository(objectContext);
                }
            }
        return repository;
    }

        /// <summary>
        /// Retrieves the name and MerchantId for the given financialCenterUid. The MerchantId defaults to the
        /// EasyPay WebWidgetMerchId parameter and is taken from the FinancialCenter record when the parameter
        /// EasyPay WebWidgetMerchIdPerFinancialCenter is set to true and the record's value is not null or whitespace.
        /// </summary>
        /// <param name="financialCenterUid"></param>
        /// <returns></returns>
        public static FinancialCenterPaymentDTO GetFinancialCenterPaymentInfo(Guid financialCenterUid)
        {
            FinancialCenterPaymentDTO dto = new FinancialCenterPaymentDTO();
            dto.Uid = financialCenterUid;

            using (var objectContext = Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListProductParameterFactory listProductParameterFactory = new ListProductParameterFactory(objectContext);
                // The base merchant parameter row must exist and hold an integer, or the indexing
                // or int.Parse throws; it is read before the empty Uid check, so Guid.Empty also
                // gets this value.
                dto.MerchantID = int.Parse(listProductParameterFactory.Find("ParameterName = {0} ", ParameterName_MerchantId)[0].StringValue);

                if(financialCenterUid == Guid.Empty)
                {
                    return dto;
                }

                listProductParameterFactory = new ListProductParameterFactory(objectContext);
                // The per-financial-center flag row must exist too, since only index 0 is read,
                // with no count check.
                var MerchIdPerFinCenter = listProductParameterFactory.Find("ParameterName = {0} ", ParameterName_MerchantId_Per_FinancialCenter)[0].BoolValue;

                FinancialCenterFactory factory = new FinancialCenterFactory(objectContext);
                IEntityObjectList<FinancialCenter> financialCenter = factory.Find("FinancialCenterUid = {0}", financialCenterUid);
                // Zero or several matching centers return the base MerchantID with a null Name.
                if (financialCenter.Count != 1)
                {
                    return dto;
                }
                dto.Name = financialCenter[0].Name;

                if (MerchIdPerFinCenter == true && !string.IsNullOrWhiteSpace(financialCenter[0].MerchantId))
                {
                    // For example, flag true and a center MerchantId of '42' gives 42; flag false
                    // or a blank center value keeps the base parameter, and a non-numeric center
                    // value makes int.Parse throw.
                    dto.MerchantID = int.Parse(financialCenter[0].MerchantId);
                }
            }

            return dto;
        }

        /// <summary>
        /// gets the MerchIdPerFinCenter boolean value from the list in the DB
        /// </summary>
        /// <returns>bool</returns>
        public static bool GetMerchantIdPerFinancialCenter()
        {
            bool MerchIdPerFinCenter = false;
            using (var objectContext = Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListProductParameterFactory listProductParameterFactory = new ListProductParameterFactory(objectContext);
                // Throws if the flag parameter row is missing, because index 0 is read without a
                // count check.
                MerchIdPerFinCenter = listProductParameterFactory.Find("ParameterName = {0} ", ParameterName_MerchantId_Per_FinancialCenter)[0].BoolValue;
            }

            return MerchIdPerFinCenter;
        }

    }
}
