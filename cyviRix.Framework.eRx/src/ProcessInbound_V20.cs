using System.Xml;

using Neo.Core;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRx
{
    /// <summary>
    /// This class extends ProcessInbound and processed inbound Xml messages that are
    /// in format version V20 or 'Release 6' as defined in the Frequently Asked Questions
    /// on the SureScripts web site.
    /// </summary>
    public class ProcessInbound_V20 : ProcessInbound
    {
        public ProcessInbound_V20()
            : base()
        {
        }

		public ProcessInbound_V20(XmlDocument oXmlDoc)
			: base(oXmlDoc)
		{
		}

		public ProcessInbound_V20(ObjectContext objectContext, XmlDocument oXmlDoc)
			: base(objectContext, oXmlDoc)
		{}

		public ProcessInbound_V20(ObjectContext objectContext, eRxInbound erxInbound, XmlDocument oXmlDoc)
			: base(objectContext, erxInbound, oXmlDoc)
		{}

		/// <summary>
		/// For medication history, status and error messages, the source and order numbers are
		/// taken from relationship fields and replace the values set by base.Initialize.
		/// </summary>
		protected override void Initialize()
		{
			// setting general inbound attributes
			base.Initialize();

            string sRequestType = getRequestType();

            // RxError messages have additional relationship UIB-030-01, use it first
            if (sRequestType == "RXHREQ"
                || sRequestType == "RXHRES"
                || sRequestType == "STATUS"
                || sRequestType == "ERROR")
            {
                // UIB-030-01 is tried first and UIH-030-01 is used when that isn't a valid UID.
                m_sSourceUID = extractRequestNodeValue("UIB-030-01");
                // for status error
                if (!m_oFormat.isUID(m_sSourceUID))
                    m_sSourceUID = extractRequestNodeValue("UIH-030-01");

                m_sOrderNumber = extractRequestNodeValue("UIH-020-01");
                // When UIH-020-01 isn't a UID, the order number falls back to the source UID.
                if (!m_oFormat.isUID(m_sOrderNumber))
                    m_sOrderNumber = m_sSourceUID;
            }
		}
	}
}
