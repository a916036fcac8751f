/*
 * A plain holder of a message list; nothing here keeps totalMessages equal to messages.Count.
 */
using System.Collections.Generic;

namespace FrameworkBO.Util.DirectMail.Nitor
{
    public class ResponseMessageList
    {
        public string description { get; set; }
        public int totalMessages { get; set; }
        public string state { get; set; }
        public List<ResponseMessages> messages { get; set; }
    }
}
