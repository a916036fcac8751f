/*
 * Arguments passed to a notification event callback: a single Guid.
 */
using System;

namespace cyviRix.FrameworkBO.Services.Notifications.Models
{
    public class NotificationEventCallbackArgs
    {
        public Guid Uid1 { get; set; }
    }
}
