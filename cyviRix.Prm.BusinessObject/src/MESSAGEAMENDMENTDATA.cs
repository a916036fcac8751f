/*
 * Carries the text fields of an amendment message payload, which XmlSerializer writes under the
 * root element MessageData. Setting a property raises no event, so callers call SetChanged, which
 * reports the whole payload under the single name MessageDataXML.
 */
using System;
using Neo.Core;
using System.ComponentModel;
using System.Xml.Serialization;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    [XmlRoot("MessageData")]
    public class MessageAmendmentData : IGeneralObjectBase, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the handler to a local before the null check and passes the serialize flag on in
        /// the event args.
        /// </summary>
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

        public string Comment { get; set; }

        public string Source { get; set; }
        public Guid AmendmentSourceUid { get; set; }
        public string AmendmentSource { get; set; }
        public string Acceptance { get; set; }
        public string Note { get; set; }
    }
}
