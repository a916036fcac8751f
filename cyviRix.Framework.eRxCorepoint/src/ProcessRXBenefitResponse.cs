/*
 * Wraps an X12 benefit-response parser, which is loaded by type name on first use, turns a raw X12
 * response into an XmlDocument and keeps the parser's error text for later reading.
 */
using System;
using System.Xml;
using ApplicationServer.Interfaces;
using Framework.Activation;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxCorepoint
{
    public class ProcessRXBenefitResponse : IDisposable
    {

        protected string _errorMsg;
        protected IX12InboundMessage _parser;

        protected const string _parserAQN = "cyviRix.Framework.eRxWS.Parser.RxHub.ProcessX12_5010_Inbound, eRxWS";

        public ProcessRXBenefitResponse()
        {
            _errorMsg = string.Empty;
            _parser = null;
        }

        public XmlDocument reponseMsg(string relatesToMessageID, string orderNumber, string requestDate, string responseX12)
        {
            if (_parser == null)
            {
                // The parser is created here and reused by later calls; ConvertTo depends on this
                // call having run first, since nothing else assigns the parser.
                _parser = TypeResolver.CreateInstance<IX12InboundMessage>(_parserAQN);
            }
            // The parser takes its arguments in a different order: the X12 text comes first.
            XmlDocument xmldocument = _parser.reponseMsg(responseX12, relatesToMessageID, orderNumber, requestDate);
            // This is overwritten on every parse, so getErrorMessage reports only the most recent
            // call.
            _errorMsg = _parser.getErrorMessage();
            return xmldocument;
        }

        public void ConvertTo(XmlDocument responseDocument)
        {
            _parser.ConvertTo(string.Empty, responseDocument);
        }

        public string getErrorMessage()
        {
            return _errorMsg;
        }

        public void Dispose()
        {
            _parser = null;
        }
    }
}
