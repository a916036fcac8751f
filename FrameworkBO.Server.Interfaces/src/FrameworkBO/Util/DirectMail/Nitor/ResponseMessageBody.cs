/*
 * Two plain holders with no logic: a message with its state, addresses, body parts and
 * attachments, and the text of one body part.
 */
using System.Collections.Generic;

namespace FrameworkBO.Util.DirectMail.Nitor
{
    public class ResponseMessageBody
    {
        public string description { get; set; }
        /// <summary>
        /// from, messageID and to are untyped object arrays, unlike the string fields of
        /// ResponseMessages.
        /// </summary>
        public object[] from { get; set; }
        public object[] messageID { get; set; }
        public object[] to { get; set; }
        public string state { get; set; }
        public List<ResponseBodyInfo> body { get; set; }
        public List<ResponseAttachmentInfo> attachment { get; set; }
    }

    public class ResponseBodyInfo
    {
        public string content { get; set; }
    }
}
