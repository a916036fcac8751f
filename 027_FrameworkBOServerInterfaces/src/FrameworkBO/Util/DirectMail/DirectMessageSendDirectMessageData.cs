namespace FrameworkBO.Util.DirectMail
{
    public class DirectMessageSendDirectMessageData
    {
    }
}
