using System;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEvents
{
    /// <summary>
    /// The page's "notify-business-object-update" events: the business object (class name in
    /// cyviRix.Prm.BusinessObject) and uid it updated, passed on to the desktop's notification
    /// factory with the extra parameter of each variant.
    /// </summary>
    public class BusinessObjectUpdateNotificationDto
    {
        public string BusinessObjectName { get; set; }
        public Guid Uid { get; set; }
    }

    public class BusinessObjectUpdateNotificationWithStringDto : BusinessObjectUpdateNotificationDto
    {
        public string Param { get; set; }
    }

    public class BusinessObjectUpdateNotificationWithGuidDto : BusinessObjectUpdateNotificationDto
    {
        public Guid Param { get; set; }
    }

    public class BusinessObjectUpdateNotificationWithGuidStringDto : BusinessObjectUpdateNotificationDto
    {
        public Guid Param1 { get; set; }
        public string Param2 { get; set; }
    }

    public class BusinessObjectUpdateNotificationWithBooleanDto : BusinessObjectUpdateNotificationDto
    {
        public bool Param { get; set; }
    }

    public class BusinessObjectUpdateNotificationWithDateTimeDto : BusinessObjectUpdateNotificationDto
    {
        public DateTime Param { get; set; }
    }
}
