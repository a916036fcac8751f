/*
 * Holds the message data of a refund approval, XML-serialized under a MessageData root, with payer
 * credit ids stored as one comma-separated string in PayerCreditUidList and read or written as a
 * Guid array through SuperbillUids. SetChanged raises the same MessageDataXML notification as the
 * alert data class.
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
    public class MessageRefundApprovalData : IGeneralObjectBase, INotifyPropertyChanged
    {
        #region Properties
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

        public string PayerCreditUidList { get; set; }
        public string Note {get; set;}
        #endregion

        #region Calculated Properties
        /// <summary>
        /// XmlIgnore keeps the array out of the XML, so only PayerCreditUidList is stored.
        /// </summary>
        [XmlIgnore]
        public Guid[] SuperbillUids
        {
            get
            {
                // Without this check an empty string would split into one empty piece and fail to
                // parse as a Guid.
                if (string.IsNullOrEmpty(PayerCreditUidList))
                    return new Guid[0];
                return PayerCreditUidList.Split(',').Select((payerCreditUid) => { return new Guid(payerCreditUid); }).ToArray();
            }
            set
            {
                StringBuilder payerCreditUidList = new StringBuilder();
                foreach (Guid payerCreditUid in value)
                {
                    // Commas go only between ids, so two Guids give "id1,id2" and an empty array
                    // gives an empty string, which the getter maps back to an empty array; the
                    // value must not be null, since it is enumerated directly.
                    if (payerCreditUidList.Length > 0)
                        payerCreditUidList.Append(",");
                    payerCreditUidList.Append(payerCreditUid.ToString());
                }

                this.PayerCreditUidList = payerCreditUidList.ToString();
            }
        }
        #endregion
    }
}
