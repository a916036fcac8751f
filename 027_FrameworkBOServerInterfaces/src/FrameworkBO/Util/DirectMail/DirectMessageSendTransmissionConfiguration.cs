namespace FrameworkBO.Util.DirectMail
{
    public class DirectMessageSendTransmissionConfiguration
    {
    }
}
