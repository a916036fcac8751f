using System.Xml.Linq;
using System.Xml.Serialization;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.Connect.Providers.VALVIVEX
{
    /// <summary>
    /// The settings of the Valvivex Connect partner (the integration partner edited by
    /// ControlValvivexConnectionIntegrationDetails), kept as its AdditionalOutboundXML.
    /// </summary>
    public static class ValvivexConnectSettingsUtility
    {
        private const string PartnerEditor = "ControlValvivexConnectionIntegrationDetails";
        private static bool? defaultOptIn;

        /// <summary>The partner's settings; empty settings when there is no partner or it has none.</summary>
        public static ValvivexConnectApiSettings GetSettings(ObjectContext objectContext)
        {
            ListIntegrationPartner partner = new ListIntegrationPartnerFactory(objectContext).FindFirst("FieldsEditorControlAQN like {0}", "%" + PartnerEditor + "%");
            if (partner == null || string.IsNullOrEmpty(partner.AdditionalOutboundXML))
                return new ValvivexConnectApiSettings();
            return XElementObjectSerializer.FromXElement<ValvivexConnectApiSettings>(XElement.Parse(partner.AdditionalOutboundXML),
                new XmlRootAttribute(nameof(ValvivexConnectApiSettings)));
        }

        /// <summary>Whether people are opted in unless they say otherwise; read once, until cleared.</summary>
        public static bool GetDefaultOptIn(ObjectContext objectContext)
        {
            bool? value = defaultOptIn;
            if (value == null)
            {
                value = GetSettings(objectContext).DefaultOptIn;
                defaultOptIn = value;
            }
            return value.Value;
        }

        /// <summary>Drops the kept default opt-in so it is read again (after the setting changed).</summary>
        public static void ClearDefaultOptIn()
        {
            defaultOptIn = null;
        }
    }
}
