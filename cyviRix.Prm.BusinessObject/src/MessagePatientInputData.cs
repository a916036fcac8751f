using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Core.Util;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;

namespace cyviRix.Prm.BusinessObject
{
    [XmlRoot("MessageData")]
    public class MessagePatientInputData : IGeneralObjectBase, INotifyPropertyChanged
    {
        #region Construction

        #endregion

        #region Public Properties
        //Do NOT name a property MessageXml, because then a LINQ Entity From will see it and try to set it by default for us since the table has MessageDataXml, but we store it in MessageDataXML
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName, bool serialize)
        {
            var attributedName = propertyName;
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedSerializeEventArgs(attributedName, serialize));
            
        }

        public void SetChanged(bool serialize = true)
        {
            this.RaisePropertyChanged("MessageDataXML", serialize);
        }

        public string MessageBodyHtml { get; set; }
        public string AttachmentUidList { get; set; }
        /// <summary>
        /// MessageUid has no ShouldSerialize method, so it is always written, even when it is
        /// Guid.Empty.
        /// </summary>
        public Guid MessageUid { get; set; }
        public string Acceptance { get; set; }
        #endregion

        #region Xml Serialization
        /// <summary>
        /// XmlSerializer calls ShouldSerialize&lt;Name&gt; by convention. A null or empty body is
        /// left out of the XML, so an empty string reads back as null.
        /// </summary>
        public bool ShouldSerializeMessageBodyHtml()
        {
            return !string.IsNullOrEmpty(this.MessageBodyHtml);
        }

        public bool ShouldSerializeAttachmentUidList()
        {
            return !string.IsNullOrEmpty(this.AttachmentUidList);
        }

        public bool ShouldSerializeAcceptance()
        {
            return !string.IsNullOrEmpty(this.Acceptance);
        }
        #endregion
    }
}
