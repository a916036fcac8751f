/*
 * Holds one authentication exchange: the raw sent and returned text, their send and reply times,
 * the HTTP status code and a transmitted flag, together with client_id and scope.
 */
using System;
using System.Net;

namespace cyviRix.FrameworkBO.Interfaces.DravaTo
{
    public class AuthBody
    {
        public string RawReturn { get; set; }
        public string RawSend { get; set; }
        public DateTime RepliedDateTime { get; set; }
        public DateTime SentDateTime { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public bool SuccesfullyTransmitted { get; set; }
        public string client_id { get; set; }
        public string scope { get; set; }
    }
}
