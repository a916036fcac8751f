// Stand-in for the card-payment service the portal's billing requests go to (the EZPay processor behind the app
// server's credit card service), an outside billing service that can't be had here: every request is answered as not
// processed (Success false, with the reason), so no payment, consent, receipt or payment page is ever had.
using System.IO;
using System.Xml.Serialization;
using AppService.Core.Services.DocumentGeneration;
using cyviRix.Framework.Interfaces;
using Framework.CreditCard.RequestResponseSchema;

namespace AppService.DataAccessLayer.Billing
{
    public class CreditCardUtilities : ICreditCardUtilities
    {
        private static readonly XmlSerializer RequestSerializer = new XmlSerializer(typeof(CreditCardClientRequest));
        private static readonly XmlSerializer ResponseSerializer = new XmlSerializer(typeof(CreditCardServerResponse));

        /// <summary>The response message to a request message (both the XML of AppServerCreditCardRequest).</summary>
        public string ClientRequest(IDBContext dBContext, string requestMessage)
        {
            var request = (CreditCardClientRequest)RequestSerializer.Deserialize(new StringReader(requestMessage));
            var response = new CreditCardServerResponse
            {
                Success = false,
                ErrorMessage = "The credit card service did not answer (" + request.MethodName + ")."
            };
            using (var writer = new StringWriter())
            {
                ResponseSerializer.Serialize(writer, response);
                return writer.ToString();
            }
        }
    }
}
