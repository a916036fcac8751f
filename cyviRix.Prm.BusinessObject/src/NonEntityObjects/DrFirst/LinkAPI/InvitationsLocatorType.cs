/*
 * A DrFirstMessageBody whose content is an array of invitation locators, one for each invitation.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System;
    public class InvitationsLocatorType : global::cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.DrFirstMessageBody
    {
        public InvitationLocatorType[] InvitationLocator { get; set; }
    }
}
