/*
 * Holds the message data of a financial change alert, XML-serialized under a MessageData root,
 * with superbill ids kept as one comma-separated string and exposed as a Guid array rebuilt from
 * that string on each access. Callers use SetChanged after an edit so listeners learn the data
 * must be stored.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;
using System.Xml.Serialization;
using System.Text;

namespace cyviRix.Prm.BusinessObject
{
    [XmlRoot("MessageData")]
    public class MessageFinancialChangeAlertData : IGeneralObjectBase, INotifyPropertyChanged
    {
        #region Properties
        //Do NOT name a property MessageXml, because then a LINQ Entity From will see it and try to set it by default for us since the table has MessageDataXml, but we store it in MessageDataXML
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName, bool serialize)
        {
            var attributedName = propertyName;
            // Copying the delegate to a local first means an unsubscribe between the null check
            // and the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedSerializeEventArgs(attributedName, serialize));

        }

        public void SetChanged(bool serialize = true)
        {
            // The event reports the whole object under the name MessageDataXML and carries the
            // serialize flag in its args.
            this.RaisePropertyChanged("MessageDataXML", serialize);
        }

        public string SuperbillUidList { get; set; }
        public string Note {get; set;}
        #endregion

        #region Calculated Properties
        [XmlIgnore]
        public Guid[] SuperbillUids
        {
            get
            {
                if (string.IsNullOrEmpty(SuperbillUidList))
                    return new Guid[0];
                // Each comma-separated piece is parsed as a Guid, so an empty or malformed piece,
                // as from a trailing comma, throws FormatException.
                return SuperbillUidList.Split(',').Select((superbillUid) => { return new Guid(superbillUid); }).ToArray();
            }
            set
            {
                StringBuilder superbillUidList = new StringBuilder();
                foreach(Guid superbillUid in value)
                {
                    if (superbillUidList.Length > 0)
                        superbillUidList.Append(",");
                    superbillUidList.Append(superbillUid.ToString());
                }

                this.SuperbillUidList = superbillUidList.ToString();
            }
        }
        #endregion
    }
}
