/*
 * Lists the statuses an EmailStatusChangeRequest can carry, from Processed, Delivered and Opened
 * to unsubscribing, resubscribing, message-type opt-outs and host-block removals; None is the
 * default value.
 */
namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public enum EmailStatusEnum
    {
        None,
        Delivered,
        DoNotReceiveMarketingMessages,
        DoNotReceiveOfficeMessages,
        HostBlockGroupRemoved,
        HostBlockRemoved,
        Opened,
        Processed,
        ResubscribeGlobal,
        ResubscribeGroup,
        ResumeReceiveMarketingMessages,
        ResumeReceiveOfficeMessages,
        UnsubscribeGlobal,
        UnsubscribeGroup
    }
}
