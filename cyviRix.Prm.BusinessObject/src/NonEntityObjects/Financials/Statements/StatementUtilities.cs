/*
 * Reads an optional return-address override for statements and writes it as attributes on
 * statement XML. GetStatementReturnAddressOverride reads the statements-by-financial-center flag
 * and a JSON product parameter, and ParseSettings turns them into validity, presence and settings.
 * ApplyStatementReturnAddressOverride adds six Customer attributes only when the override is both
 * valid and present. SuccessStatementReturnAddressOverrideCheckMessage shows an error box and
 * returns false only when the JSON failed to parse. Each call rereads the data; nothing is cached.
 */
using System.Windows.Forms;
using System.Xml;
using Neo.Core;
using Newtonsoft.Json;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.Statements
{
    public static class StatementUtilities
    {
        public const string StatementReturnAddressOverrideErrorMessage = "Your system has an invalid Statement Return Address Override configuration error. You must contact Dralano Support to correct this problem before proceeding.";
        /// <summary>
        /// resultsXML needs an OwnerDocument, as an element has; an attribute already present with
        /// the same name is replaced, since XmlAttributeCollection.Append removes it first.
        /// </summary>
        public static void CreateAdditionalStatementAttributes(XmlNode resultsXML, string name, string value)
        {
            XmlAttribute attribute = resultsXML.OwnerDocument.CreateAttribute(name);
            attribute.Value = value;
            resultsXML.Attributes.Append(attribute);
        }
        public static void CreateAdditionalStatementAttributeIfNotPresent(XmlNode resultsXML, string name, string value)
        {
            // Non-element nodes are skipped without error, and an existing attribute keeps its
            // value.
            if (!(resultsXML is XmlElement element))
            {
                return;
            }

            var node = element.Attributes.GetNamedItem(name);
            if (node != null)
            {
                return;
            }

            CreateAdditionalStatementAttributes(element, name, value);
        }
        public static void ApplyStatementReturnAddressOverride(ObjectContext context, XmlNode resultsXML)
        {
            var statementReturnAddressOverrideValues = GetStatementReturnAddressOverride(context);
            // A missing override, financial-center mode or unparsable JSON all leave the XML
            // unchanged.
            if (!statementReturnAddressOverrideValues.IsValidAndPresent)
            {
                return;
            }

            var settings = statementReturnAddressOverrideValues.Settings;
            CreateAdditionalStatementAttributes(resultsXML, "CustomerName", settings.CustomerName);
            CreateAdditionalStatementAttributes(resultsXML, "CustomerAddress1", settings.CustomerAddress1);
            CreateAdditionalStatementAttributes(resultsXML, "CustomerAddress2", settings.CustomerAddress2);
            CreateAdditionalStatementAttributes(resultsXML, "CustomerCity", settings.CustomerCity);
            CreateAdditionalStatementAttributes(resultsXML, "CustomerState", settings.CustomerState);
            CreateAdditionalStatementAttributes(resultsXML, "CustomerZip", settings.CustomerZip);
        }

        public static bool SuccessStatementReturnAddressOverrideCheckMessage(IWin32Window owner, ObjectContext context)
        {
            const string statementGenerationErrorCaption = "Statement Generation";
            var statementReturnAddressOverrideValues = GetStatementReturnAddressOverride(context);
            // IsValid is false only after a parse failure, so an absent override or
            // financial-center mode passes without a message.
            if (statementReturnAddressOverrideValues.IsValid)
            {
                return true;
            }

            MessageBox.Show(owner, StatementReturnAddressOverrideErrorMessage, statementGenerationErrorCaption, MessageBoxButtons.OK);
            return false;
        }

        public static StatementReturnAddressOverrideValues GetStatementReturnAddressOverride(ObjectContext context)
        {
            var returnValue = new StatementReturnAddressOverrideValues();
            returnValue.ReadStatementReturnAddressOverride(context);
            return returnValue;
        }
        public class StatementReturnAddressOverrideValues
        {
            public const string StatementOverideParameterName = "StatementReturnAddressOverride";
            /// <summary>
            /// Both setters are public, but ReadStatementReturnAddressOverride overwrites these and
            /// the other four stored properties.
            /// </summary>
            public bool IsByFinancialCenter { get; set; }
            public string StatementReturnAddressOverrideJsonString { get; set; }
            public bool IsValid { get; private set; }
            public bool IsPresent { get; private set; }
            public bool IsValidAndPresent => IsValid && IsPresent;
            public string ErrorMessage { get; private set; }
            public StatementReturnAddressOverrideSettings Settings { get; private set; }

            public static StatementReturnAddressOverrideValues ParseSettings(bool isByFc, string statementJsonString)
            {
                var returnValue = new StatementReturnAddressOverrideValues
                {
                    IsByFinancialCenter = isByFc,
                    StatementReturnAddressOverrideJsonString = statementJsonString
                };
                // In financial-center mode the JSON is ignored entirely; e.g. isByFc true with
                // valid JSON still gives IsPresent false and Settings null.
                if (isByFc || string.IsNullOrWhiteSpace(statementJsonString))
                {
                    returnValue.IsValid = true;
                    returnValue.IsPresent = false;
                    returnValue.Settings = null;
                    returnValue.ErrorMessage = null;
                    return returnValue;
                }

                try
                {
                    // Text that deserializes to null, such as the JSON literal null, leaves
                    // Settings null while IsValid and IsPresent are true.
                    returnValue.Settings = JsonConvert.DeserializeObject<StatementReturnAddressOverrideSettings>(statementJsonString);
                    returnValue.IsValid = true;
                    returnValue.IsPresent = true;
                    returnValue.ErrorMessage = null;
                    return returnValue;
                }
                catch (System.Exception exception)
                {
                    // Bad JSON counts as present but invalid, and the exception message is kept in
                    // ErrorMessage.
                    returnValue.IsValid = false;
                    returnValue.IsPresent = true;
                    returnValue.ErrorMessage = exception.Message;
                    return returnValue;
                }
            }

            public void ReadStatementReturnAddressOverride(ObjectContext context)
            {
                bool statementsByFc;
                string statementJsonString;
                using (var localContext = context.CreateSiblingContext())
                {
                    // The practice settings are read through the caller's context; only the
                    // parameter lookup below uses localContext.
                    statementsByFc = PracticeSettings.GetPracticeSettings(context, true).StatementsByFinancialCenter;
                    var listProductParameterFactory = new ListProductParameterFactory(localContext);
                    // A missing parameter row yields a null string, which ParseSettings treats as
                    // absent.
                    statementJsonString = listProductParameterFactory?.FindFirst("ParameterName = {0}", StatementOverideParameterName)?.StringValue;
                }

                // Parsing into a temporary and copying each property lets the static ParseSettings
                // decide the state this instance receives.
                var returnValue = ParseSettings(statementsByFc, statementJsonString);
                IsByFinancialCenter = returnValue.IsByFinancialCenter;
                StatementReturnAddressOverrideJsonString = returnValue.StatementReturnAddressOverrideJsonString;
                IsPresent = returnValue.IsPresent;
                IsValid = returnValue.IsValid;
                Settings = returnValue.Settings;
                ErrorMessage = returnValue.ErrorMessage;
            }

            public class StatementReturnAddressOverrideSettings
            {
                public string CustomerName { get; set; }

                public string CustomerAddress1 { get; set; }

                public string CustomerAddress2 { get; set; }

                public string CustomerCity { get; set; }

                public string CustomerState { get; set; }

                public string CustomerZip { get; set; }
            }
        }
    }
}
