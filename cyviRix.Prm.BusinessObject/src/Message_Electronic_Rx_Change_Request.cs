/*
 * Maps a message row whose MessageDataXML column stores XML for a MessageChangeRxData object. The
 * object is parsed on first read and cached, edits are made on that cached object, and only
 * Validate writes it back to the row, so the row lags the cache until validation. Before the cache
 * is replaced or dropped, its PropertyChanged subscription is removed, and any replacement is
 * subscribed instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class Message_Electronic_Rx_Change_Request : Message
    {
        /// <summary>
        /// Parsed form of the MessageDataXML column; null means not yet parsed, cleared by a
        /// reload, or last set to a value of another type.
        /// </summary>
        protected MessageChangeRxData messageDataXML = null;

        public Message_Electronic_Rx_Change_Request(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Under the table's write lock, a row with a DBNull MessageTypeUid gets this class's
            // fixed type GUID; a row that already has one keeps it.
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
                if (Row["MessageTypeUid"] == DBNull.Value)
                    Row["MessageTypeUid"] = new Guid("2C259B74-444F-4F29-9634-5768DDA9E572");
            });
        }

        new public Guid MessageTypeUid
        {
            get { return base.MessageTypeUid; }
        }

        new public MessageChangeRxData MessageDataXML
        {
            get
            {
                // Parses lazily; if the parse yields null the cache stays null and each later read
                // parses the row again.
                if (this.messageDataXML == null)
                {
                    messageDataXML = SerializationLib.FromXml<MessageChangeRxData>(row["MessageDataXML"]?.ToString());
                    INotifyPropertyChanged messageDataXMLPropChange = messageDataXML as INotifyPropertyChanged;
                    if (messageDataXMLPropChange != null)
                        messageDataXMLPropChange.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
                }

                return messageDataXML;
            }
        }

        public override void Validate()
        {
            // Writes the cached object into the row before base validation so the base sees
            // current data; if nothing was read or set, the row keeps its stored XML.
            if (messageDataXML != null)
                row["MessageDataXML"] = SerializationLib.ToXml(messageDataXML);

            base.Validate();
        }

        public override DT GetRowValue<DT>(string columnName, bool isRequired)
        {
            // Generic callers get the same cached instance as the property; DT must be a type that
            // instance casts to, or the cast throws InvalidCastException.
            if (columnName == "MessageDataXML")
                return (DT)(object)MessageDataXML;

            return base.GetRowValue<DT>(columnName, isRequired);
        }

        public override void SetRowValue<DT>(string columnName, object value, bool isRequired)
        {
            if (columnName == "MessageDataXML")
            {
                // Unhooks the old cache so its later edits stop notifying this message; a fresh
                // delegate removes the old one because delegates compare by target and method.
                if (this.messageDataXML != null)
                {
                    INotifyPropertyChanged messageDataXMLPropChange = messageDataXML as INotifyPropertyChanged;
                    if (messageDataXMLPropChange != null)
                        messageDataXMLPropChange.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
                }

                // A value of another type, or null, is written to the row as given and clears the
                // cache, so the next read parses the row.
                this.messageDataXML = value as MessageChangeRxData;
                // A MessageChangeRxData value is only cached here and reaches the row when
                // Validate runs.
                if (this.messageDataXML == null)
                    base.SetRowValue<DT>(columnName, value, isRequired);

                INotifyPropertyChanged messageDataXMLNewPropChange = messageDataXML as INotifyPropertyChanged;
                if (messageDataXMLNewPropChange != null)
                    messageDataXMLNewPropChange.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
            }
            else
                base.SetRowValue<DT>(columnName, value, isRequired);
        }

        public override void ReloadProperties()
        {
            // Dropping the cache and its handler before the base reload makes the next read parse
            // the reloaded row instead of returning the stale object.
            if (messageDataXML != null)
            {
                INotifyPropertyChanged messageDataXMLPropChange = messageDataXML as INotifyPropertyChanged;
                if (messageDataXMLPropChange != null)
                    messageDataXMLPropChange.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(CustomTypePropertyChanged);
                this.messageDataXML = null;
            }
            base.ReloadProperties();
        }
    }
}
