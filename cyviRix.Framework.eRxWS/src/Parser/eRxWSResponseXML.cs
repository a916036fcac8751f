/*
 * Base for typed response parsers. It holds a message identifier that is created only when first
 * read, and gives derived parsers a lenient integer parse.
 */
using System;
using log4net;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Database;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.eRxWS.Parser
{
    public abstract partial class eRxWSResponseXML<T> : IeRxWSResponseXML where T : class
    {
        private string m_sMessageID;

        public eRxWSResponseXML() 
        {
            m_sMessageID = string.Empty;
        }

        public string MessageID
        {
            get
            {
                // A null or empty value triggers a new 32-hex-digit GUID, which is then kept. The
                // empty string set by the constructor or by the setter counts as empty.
                if (string.IsNullOrEmpty(m_sMessageID))
                {
                    m_sMessageID = Guid.NewGuid().ToString("N");
                }
                return m_sMessageID;
            }
            set
            {
                m_sMessageID = value;
            }
        }

        protected Int32 ToInt32(string sData)
        {
            Int32 iReturn = 0;
            try
            {
                // On failure TryParse leaves iReturn at 0. For example, "12" gives 12, while
                // "abc", null or a number outside the Int32 range gives 0.
                if (!Int32.TryParse(sData, out iReturn))
                {
                    iReturn = 0;
                }
            }
            catch
            {
                iReturn = 0;
            }
            return iReturn;
        }
    }
}
