/*
 * Carries a system notification for XML serialization under the root SystemNotification: its text
 * and a NotificationTypeEnum value. SetChanged raises PropertyChanged under the name
 * MessageDataXML.
 */
using Neo.Core;
using Neo.Core.Util;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
    [XmlRoot("SystemNotification")]
    public class MessageSystemNotificationData : IGeneralObjectBase, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName, bool serialize)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedSerializeEventArgs(propertyName, serialize));
            }
        }

        public void SetChanged(bool serialize = true)
        {
            RaisePropertyChanged("MessageDataXML", serialize);
        }


        public enum NotificationTypeEnum
        {
            text, html, rtf, Error, INFORMATION, userMessage
        }
        /// <summary>
        /// Has no ShouldSerialize method, so the enum name is always written, and an unset value is
        /// written as text.
        /// </summary>
        public NotificationTypeEnum NotificationType { get; set; }

        public string Notification { get; set; }
        public bool ShouldSerializeMessageBody()
        {
            return (!String.IsNullOrEmpty(this.Notification));
        }
    }
}
