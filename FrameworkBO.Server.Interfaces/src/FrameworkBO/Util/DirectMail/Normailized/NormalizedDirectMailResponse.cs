/*
 * A plain pair of a success flag and its message.
 */
namespace FrameworkBO.Util.DirectMail.Normailized
{
    public class NormalizedDirectMailResponse
    {
        public string ResponseMessage { get; set; }
        public bool Success { get; set; }
    }
}
