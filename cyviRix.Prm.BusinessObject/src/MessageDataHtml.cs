using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Core.Util;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Every message payload uses the root element "MessageData", so the stored XML does not
    /// identify its payload type. The reader must choose the type to deserialize with.
    /// </summary>
    [XmlRoot("MessageData")]
    public class MessageDataHtml : IGeneralObjectBase, INotifyPropertyChanged
    {
        #region Construction

        #endregion

        #region Public Properties
        //Do NOT name a property MessageXml, because then a LINQ Entity From will see it and try to set it by default for us since the table has MessageDataXml, but we store it in MessageDataXML
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName, bool serialize)
        {
            var attributedName = propertyName;
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot leave it null.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedSerializeEventArgs(attributedName, serialize));

        }

        /// <summary>
        /// Signals "MessageDataXML" as a whole, not a single property, so listeners re-serialize
        /// the full payload. serialize defaults to true.
        /// </summary>
        public void SetChanged(bool serialize = true)
        {
            this.RaisePropertyChanged("MessageDataXML", serialize);
        }


        public string MessageBodyHtml { get; set; }
        public Guid RecordDisclosureAuditUid { get; set; }
        public Guid MessageUid { get; set; }
        public string Acceptance { get; set; }
        public Guid ProviderDirectoryUid { get; set; }
        #endregion
    }
}
