/*
 * Carries an attachment-approval message payload, serialized under MessageData, whose attachment
 * GUIDs are stored as one comma-separated string in AttachmentUidList. SuperbillUids converts that
 * string to and from a Guid array. It is kept out of the XML, so only the string is stored.
 * Property changes are announced only through SetChanged, under the name MessageDataXML.
 */
using System;
using Neo.Core;
using System.ComponentModel;
using System.Xml.Serialization;
using Neo.Core.Util;
using System.Linq;
using System.Text;

namespace cyviRix.Prm.BusinessObject
{
    [XmlRoot("MessageData")]
    public class MessageAttachmentApprovalData : IGeneralObjectBase, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName, bool serialize)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedSerializeEventArgs(propertyName, serialize));
        }

        public void SetChanged(bool serialize = true)
        {
            this.RaisePropertyChanged("MessageDataXML", serialize);
        }

        public string AttachmentUidList { get; set; }
        public Guid MessageUid { get; set; }

        [XmlIgnore]
        public Guid[] SuperbillUids
        {
           get {
               // A null or empty list reads as an empty array. Every comma-separated piece has to parse
               // as a GUID, or the Guid constructor throws.
               if (string.IsNullOrEmpty(AttachmentUidList))
                   return new Guid[0];
               return AttachmentUidList.Split(',').
                       Select( attachmentUid =>
                            {
                               return new System.Guid(attachmentUid);
                            })
                       .ToArray();
            }
           // Joins the GUIDs in their default hyphenated form with commas and no spaces. For
           // example, two GUIDs give "guid1,guid2", which the getter splits back into two. An
           // empty array gives an empty string, which reads back as an empty array. A null value
           // throws in the foreach.
           set {
                var builder = new StringBuilder();
                foreach (var s in value)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(",");
                    }
                    builder.Append(s.ToString());
                }
                AttachmentUidList = builder.ToString();
            }
        }
    }
}
