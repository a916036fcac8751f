/*
 * Loads card-reader payment configuration and matches the card-type strings a reader reports to
 * payment types. Factory builds an instance in a sibling context, and its constructor copies the
 * prefix-named product parameters, the first practice-settings row and the active scanner-enabled
 * payment types into read-only properties. BestMatchCardType works only on those loaded values.
 * The static helpers query the given context on every call to resolve merchant ids, per financial
 * center when that parameter is on, and to build payment-type, financial-center and state lists
 * for the card-reader side.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.CreditCard
{
    public class CreditCardParameterRepository
    {
        /// <summary>
        /// Slim copy of a payment-type row used for matching; the DefaultCredit and DefaultDebit
        /// copies carry an empty InternalCardType.
        /// </summary>
        public class PaymentType { public Guid Uid { get; set; } public string Name { get; set; } public string InternalCardType { get; set; } }

        /// <summary>
        /// Like Token, Account and MerchantId, this stays null when its parameter row is missing or
        /// has a null string value.
        /// </summary>
        public string Uri_ChipReader { get; private set; }
        public string Token { get; private set; }
        public string Account { get; private set; }
        public string MerchantId { get; private set; }
        public List<PaymentType> PaymentTypes { get; private set; }
        public PaymentType DefaultCredit { get; private set; }
        public PaymentType DefaultDebit { get; private set; }
        /// <summary>
        /// False unless at least one practice-settings row exists; only the first row returned is
        /// read.
        /// </summary>
        public bool IsDepositsByFinancialCenterEnabled { get; private set; }
        public bool IsMerchantIdPerFinancialCenterEnabled { get; private set; }

        /// <summary>
        /// Exact names matched in GetProductParameters; each must start with the prefix in that
        /// method's LIKE pattern or its row is never fetched.
        /// </summary>
        private const string ParameterName_URL = "EasyPay AuthenticateApiCredentialsUri";
        private const string ParameterName_Token = "EasyPay AuthenticateToken";
        private const string ParameterName_Account = "EasyPay AuthenticateAccountCode";
        private const string ParameterName_MerchantId = "EasyPay WebWidgetMerchId";
        private const string ParameterName_MerchantId_Per_FinancialCenter = "EasyPay WebWidgetMerchIdPerFinancialCenter";

        /// <summary>
        ///  [Public] Static Method: Returns PL/BL Instance from the BL Layer
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static CreditCardParameterRepository Factory(ObjectContext context)
        {
            if (context == null)
            {
                throw new System.ArgumentNullException("context", "ObjectContext parameter can not be null.");
            }

            //Create a local context to prevent writing to the database
            using (var objectContext = context.CreateSiblingContext())
            {
                // The constructor copies every value into plain properties and new PaymentType
                // objects, so the instance remains usable after the sibling context is disposed.
                return new CreditCardParameterRepository(objectContext);
            }
        }

        /// <summary>
        ///  [Private] Constructor
        ///  Fills out BR Properties
        /// </summary>
        /// <param name="objectContext"></param>
        private CreditCardParameterRepository(ObjectContext objectContext)
        {
            // The three loaders set disjoint properties, so their order does not change the
            // result.
            GetProductParameters(objectContext);
            GetPracticeSettings(objectContext);
            GetPaymentTypes(objectContext);
        }

        private void GetPracticeSettings(ObjectContext objectContext)
        {
            var factory = new PracticeSettingsFactory(objectContext);
            IEntityObjectList<PracticeSettings> settings = factory.FindAllObjects();
            // With no settings rows the flag keeps its default of false.
            if (settings == null || settings.Count == 0)
            {
                return;
            }

            IsDepositsByFinancialCenterEnabled = settings[0].EnableDepositsByFinancialCenter;
        }

        private void GetPaymentTypes(ObjectContext context)
        {
            var factory = new ListPaymentTypeFactory(context);
            // Only active, scanner-enabled types become candidates for BestMatchCardType.
            IEntityObjectList<ListPaymentType> types = factory.Find("AllowsScanner = 1 AND Inactive = 0");
            PaymentTypes = new List<PaymentType>(types.Count);
            foreach (ListPaymentType lpt in types)
            {
                PaymentTypes.Add(new PaymentType { Uid = lpt.PaymentTypeUid, Name = lpt.Name, InternalCardType = lpt.InternalCardType });
            }

            // The defaults are found by exact name alone, ignoring the scanner and inactive flags,
            // so they need not be in PaymentTypes; if no such row exists they stay null.
            ListPaymentType defaultCredit = new ListPaymentTypeFactory(context).FindFirst("Name = 'Credit Card'");
            if (defaultCredit != null)
            {
                DefaultCredit = new PaymentType { Name = defaultCredit.Name, Uid = defaultCredit.PaymentTypeUid, InternalCardType = string.Empty };
            }

            ListPaymentType defaultDebit = new ListPaymentTypeFactory(context).FindFirst("Name = 'Debit Card'");
            if (defaultDebit != null)
            {
                DefaultDebit = new PaymentType { Name = defaultDebit.Name, Uid = defaultDebit.PaymentTypeUid, InternalCardType = string.Empty };
            }
        }

        private void GetProductParameters(ObjectContext objectContext)
        {
            var factory = new ListProductParameterFactory(objectContext);
            // One query fetches every parameter sharing the prefix; the switch keeps only the five
            // known names and ignores the rest.
            IEntityObjectList<ListProductParameter> list = factory.Find("ParameterName LIKE {0}", "EasyPay %");
            foreach (ListProductParameter p in list)
            {
                // If two rows share a name, the later one wins because each case overwrites; rows
                // with a null string value are skipped and do not clear an earlier value.
                switch (p.ParameterName)
                {
                    case ParameterName_URL:
                        {
                            if (p.StringValue == null)
                            {
                                break;
                            }

                            // Whitespace is trimmed first, then any leading or trailing '?'
                            // characters, e.g. " abc/def? " becomes "abc/def".
                            Uri_ChipReader = p.StringValue.Trim().Trim('?');
                            break;
                        }

                    case ParameterName_Token:
                        {
                            if (p.StringValue == null)
                            {
                                break;
                            }

                            Token = p.StringValue.Trim();
                            break;
                        }

                    case ParameterName_Account:
                        {
                            if (p.StringValue == null)
                            {
                                break;
                            }

                            Account = p.StringValue.Trim();
                            break;
                        }

                    case ParameterName_MerchantId:
                        {
                            if (p.StringValue == null)
                            {
                                break;
                            }

                            MerchantId = p.StringValue.Trim();
                            break;
                        }

                    case ParameterName_MerchantId_Per_FinancialCenter:
                        {
                            // A null flag is treated as off.
                            IsMerchantIdPerFinancialCenterEnabled = p.BoolValueNull ?? false;
                            break;
                        }
                }
            }
        }

        /// <summary>
        ///  Determines the best credit card payment type (paymenttype uid) to use for a given credit card reader's Credit Card Type value
        /// </summary>
        /// <param name="CardType"></param>
        /// <returns></returns>
        public Guid BestMatchCardType(string CardType)
        {
            // Blank or null input returns DefaultCredit.Uid at once, so DefaultCredit must have
            // been loaded for this path.
            if (string.IsNullOrWhiteSpace(CardType))
            {
                return DefaultCredit.Uid;
            }

            CardType = CardType.ToUpper();
            bool debit = CardType.Contains("DEBIT");
            bool credit = CardType.Contains("CREDIT");
            // A string naming both kinds or neither is treated as credit; debit is chosen only
            // when DEBIT appears without CREDIT, e.g. "VISA DEBIT" gives debit, "VISA" gives
            // credit.
            if (debit == credit)
            {
                credit = true;
                debit = false;
            }

            CardType = CardType.Replace("AMEX", "AMERICAN EXPRESS"); //The credit card reader sends AMEX, but our list payment types is looking for AMERICAN EXPRESS, so this replace is needed.

            // First pass: substring match on each uppercased payment-type name in list order, so
            // the first type whose name appears anywhere wins; e.g. "VISA CREDIT" matches a type
            // named "Visa".
            foreach (var pt in PaymentTypes)
            {
                if (CardType.Contains(pt.Name.ToUpper()))
                {
                    return pt.Uid;
                }
            }

            //Remove unnessessary parts and see if we match on the two letter code.
            CardType = CardType.Replace("CREDIT", "").Replace("DEBIT", "").Trim();
            // Second pass runs only when exactly two characters remain: e.g. "MC DEBIT" becomes
            // "MC" and is matched against each non-empty InternalCardType it contains; "AMEX
            // CREDIT" never gets here because it was already expanded to a longer name.
            if (CardType.Length == 2)
            {
                foreach (var pt in PaymentTypes)
                {
                    if (!string.IsNullOrEmpty(pt.InternalCardType) && CardType.Contains(pt.InternalCardType.ToUpper()))
                    {
                        return pt.Uid;
                    }
                }
            }

            // Nothing matched, so fall back to the default chosen above; e.g. "XYZ DEBIT" finds no
            // name, strips to "XYZ" (three characters, no second pass) and returns
            // DefaultDebit.Uid.
            if (!credit)
            {
                return DefaultDebit.Uid;
            }

            return DefaultCredit.Uid;
        }

        /// <summary>
        /// name is set only when exactly one financial center is found; a service-site mapping
        /// returns merchantId alone.
        /// </summary>
        public class CreditCardReaderFinancialCenterDto
        {
            public string name { get; set; }

            public string merchantId { get; set; }
        }

        public class CreditCardReaderListPaymentTypeDto
        {
            public string name { get; set; }

            public string internalCardType { get; set; }
        }

        public class CreditCardReaderListFinancialCenterDto
        {
            public string name { get; set; }

            public string guid { get; set; }

            public string merchantID { get; set; }
        }

        public class CreditCardReaderListStateDto
        {
            public string name { get; set; }

            public string abbreviation { get; set; }
        }

        public static CreditCardReaderFinancialCenterDto GetFinancialCenterPaymentInfo(Guid financialCenterUid, ObjectContext context)
        {
            // Passing Guid.Empty as the service site skips the map-item lookup.
            return GetFinancialCenterPaymentInfo(financialCenterUid, Guid.Empty, context);
        }

        public static CreditCardReaderFinancialCenterDto GetFinancialCenterPaymentInfo(
            Guid financialCenterUid,
            Guid serviceSiteUid,
            ObjectContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context", "ObjectContext parameter can not be null.");
            }
            
            var result = new CreditCardReaderFinancialCenterDto();

            // A service-site mapping takes precedence: an active map item under the fixed map
            // source uid, whose source must also be active, with non-empty SubstitutionText
            // becomes the merchant id and the method returns straight away.
            if (serviceSiteUid != Guid.Empty)
            {
                MapItem mi = new MapItemFactory(context).FindFirst("MapSourceUid = {0} AND FindTableFromItemUid = {1} AND Inactive = {2} AND MapSource.Inactive = {2}",
                    Guid.Parse("E5E66164-24E1-4B3F-982E-757439909421"), serviceSiteUid, false);
                if (mi != null && !string.IsNullOrEmpty(mi.SubstitutionText))
                {
                    result.merchantId = mi.SubstitutionText;
                    return result;
                }
            }

            // Both lookups index [0] directly, so each parameter row must exist; the system-wide
            // merchant id set here is the result for every later early return.
            bool perFC = new ListProductParameterFactory(context).Find("ParameterName = {0} ", ParameterName_MerchantId_Per_FinancialCenter)[0].BoolValue; //per FinancialCenter
            result.merchantId = new ListProductParameterFactory(context).Find("ParameterName = {0} ", ParameterName_MerchantId)[0].StringValue;  //per system

            // Per-center ids apply only when the flag is on and a center uid is supplied.
            if (perFC == false)
            {
                return result;
            }

            if (financialCenterUid == Guid.Empty)
            {
                return result;
            }

            var factory = new FinancialCenterFactory(context);
            IEntityObjectList<FinancialCenter> centers = factory.Find("FinancialCenterUid = {0}", financialCenterUid);
            // Zero or several matching centers keep the system id and leave name null.
            if (centers.Count != 1)
            {
                return result;
            }

            result.name = centers[0].Name;
            // A blank per-center id keeps the system id, though name is still filled; e.g. a
            // center whose MerchantId is "  " returns its name with the system id.
            if (string.IsNullOrWhiteSpace(centers[0].MerchantId) == false)
            {
                result.merchantId = centers[0].MerchantId;
            }
            return result;
        }

        public static bool GetMerchantIdPerFinancialCenter(ObjectContext context)
        {
            if (null == context)
                throw new ArgumentNullException("context", "ObjectContext parameter can not be null.");
            // Same lookup as MerchantIdPerFinancialCenter, plus the null check on context.
            bool perFC = new ListProductParameterFactory(context).Find("ParameterName = {0} ", ParameterName_MerchantId_Per_FinancialCenter)[0].BoolValue;
            return perFC;
        }

        #region  CreditCardReaders support 

        public static IEnumerable<CreditCardReaderListPaymentTypeDto> GetCreditCardReaderListPaymentTypeDto(ObjectContext context)
        {
            var factory = new ListPaymentTypeFactory(context);
            if (factory == null)
            {
                return null;
            }

            IEntityObjectList<ListPaymentType> listPaymentTypes = factory.Find("Inactive = 0 AND AllowsScanner = 1");
            // Returns null rather than an empty sequence when no active scanner-enabled types
            // exist, so callers must check for null.
            if (listPaymentTypes == null || listPaymentTypes.Count == 0)
            {
                return null;
            }

            var list = new List<CreditCardReaderListPaymentTypeDto>(listPaymentTypes.Count);
            foreach (var lpt in listPaymentTypes)
            {
                list.Add(new CreditCardReaderListPaymentTypeDto { name = lpt.Name, internalCardType = lpt.InternalCardType });
            }

            return list;
        }

        public static IEnumerable<CreditCardReaderListFinancialCenterDto> GetCreditCardReaderListFinancialCenterDto(ObjectContext context)
        {
            // Null when the system merchant-id row is missing or duplicated.
            string defaultMerchantId = GetDefaultMerchantId_String(context);
            var moreThan1merchantId = MerchantIdPerFinancialCenter(context);
            var fcFactory = FindAllObjects<FinancialCenter, FinancialCenterFactory>(context);
            // FindAllObjects returns null for zero centers, so this method returns null rather
            // than an empty list.
            if (fcFactory == null)
            {
                return null;
            }

            var list = new List<CreditCardReaderListFinancialCenterDto>(fcFactory.Count);
            foreach (var f in fcFactory)
            {
                // With the per-center flag off every entry gets the system id; with it on, a
                // center's own id is used unless blank.
                list.Add(new CreditCardReaderListFinancialCenterDto
                {
                    name = f.Name,
                    guid = f.FinancialCenterUid.ToString(),
                    merchantID = moreThan1merchantId ? (string.IsNullOrWhiteSpace(f.MerchantId) ? defaultMerchantId : f.MerchantId) : defaultMerchantId
                });
            }

            return list;
        }

        public static int MerchantId_ForCreditCardUse(FinancialCenter center, ObjectContext context)
        {
            // The default is converted first, so a non-numeric system id throws even when the
            // center's own id would be used; a null system id converts to 0.
            int defaultMerchantId = GetDefaultMerchantId_Int(context);
            // A missing or blank center id returns the default before the per-center flag is read.
            if (center.IsDBNullValue("MerchantId") || string.IsNullOrWhiteSpace(center.MerchantId))
            {
                return defaultMerchantId;
            }

            var merchantIdPerFC = MerchantIdPerFinancialCenter(context);
            if (merchantIdPerFC == false)
            {
                return defaultMerchantId;
            }

            // The center's id must be numeric text, e.g. "12345" becomes 12345.
            return Convert.ToInt32(center.MerchantId);
        }

        public static bool MerchantIdPerFinancialCenter(ObjectContext context)
        {
            // Reads the first matching row's BoolValue; indexing [0] requires the parameter row to
            // exist.
            var perFC = new ListProductParameterFactory(context).Find("ParameterName = {0} ", ParameterName_MerchantId_Per_FinancialCenter)[0].BoolValue;
            return perFC;
        }

        private static string GetDefaultMerchantId_String(ObjectContext context)
        {

            var paramFactory = new ListProductParameterFactory(context);
            if (paramFactory == null)
            {
                return null;
            }

            IEntityObjectList<ListProductParameter> list = paramFactory.Find("ParameterName = {0}", ParameterName_MerchantId);
            // Null on a missing or duplicated row, whereas the [0] lookups elsewhere take the
            // first row.
            if (list == null || list.Count != 1)
            {
                return null;
            }

            return list[0].StringValue;
        }

        public static int GetDefaultMerchantId_Int(ObjectContext context)
        {
            var merchantId = GetDefaultMerchantId_String(context);
            // Convert.ToInt32 yields 0 for a null string and throws FormatException for
            // non-numeric text.
            return Convert.ToInt32(merchantId);
        }

        public static IEntityObjectList<Record> FindAllObjects<Record, Factory>(ObjectContext oc)
            where Record : IEntityObject
            where Factory : ObjectFactoryTable<Record>
        {
            // Built by reflection with the context as the single argument, so Factory needs a
            // public constructor that accepts an ObjectContext.
            var factory = (Factory)Activator.CreateInstance(typeof(Factory), oc);
            if (factory == null)
            {
                return null;
            }

            IEntityObjectList<Record> list = factory.FindAllObjects();
            // Empty results collapse to null, which both list builders pass on to their callers.
            if (list == null || list.Count == 0)
            {
                return null;
            }

            return list;
        }

        public static IEnumerable<CreditCardReaderListStateDto> GetCreditCardReaderListStateDto(ObjectContext context)
        {
            // Each state contributes only its name and abbreviation, in the order the factory
            // returns them.
            var stFactory = FindAllObjects<ListState, ListStateFactory>(context);
            if (stFactory == null)
            {
                return null;
            }

            var list = new List<CreditCardReaderListStateDto>(stFactory.Count);
            foreach (var f in stFactory)
            {
                list.Add(new CreditCardReaderListStateDto
                {
                    name = f.Name,
                    abbreviation = f.Abbreviation,
                });
            }

            return list;
        }

        #endregion
    }
}
