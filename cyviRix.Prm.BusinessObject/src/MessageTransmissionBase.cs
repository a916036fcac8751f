/*
 * Exposes one MessageTransmission DataRow as read-only typed properties: each attribute reads its
 * column through GetRowValue, and no attribute has a setter. Two foreign-key Guid columns,
 * HL7PartnerMessageUid and HL7PartnerUid, are also resolved to related objects in two ways:
 * through GetRelatedObject under the relation name registered in the constructor, or through
 * Context.GetObjectFromTable with Preferred load rules. Both ways share a setter that writes the
 * key column through SetRelatedObject. Row reads in SendPortNull, the relation getters and
 * IsDBNullValue run inside the context's EntityObjectLock read lock, keyed by this entity's table
 * name, and GetProperty gives access by name with DBNull turned into null.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    #region MessageTransmission
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class MessageTransmissionBase: EntityObject<MessageTransmission>
    {
        #region Constructors
        /// <summary>
        /// Registers each relation with the RelationInfo the entity map returns for that name;
        /// these names must match the strings later passed to GetRelatedObject in the
        /// HL7PartnerMessage and HL7Partner getters.
        /// </summary>
        public MessageTransmissionBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            var skip = this.IsCreated;
            AddRelation("HL7PartnerMessage", EntityMap.GetRelationInfo("HL7PartnerMessage"));
            AddRelation("HL7Partner", EntityMap.GetRelationInfo("HL7Partner"));
        }

        #endregion
        #region Attributes

        /// <summary>
        /// Key of the related HL7PartnerMessage; it is one of the four columns IsComplete requires
        /// to be non-null, and both HL7PartnerMessage setters write it.
        /// </summary>
        public virtual System.Guid HL7PartnerMessageUid
        {
            get { return GetRowValue<System.Guid>("HL7PartnerMessageUid"); }
        }

        /// <summary>
        /// Key of the related HL7Partner; IsComplete requires it, and both HL7Partner setters write
        /// it.
        /// </summary>
        public virtual System.Guid HL7PartnerUid
        {
            get { return GetRowValue<System.Guid>("HL7PartnerUid"); }
        }

        public virtual string ExternalId
        {
            get { return GetRowValue<string>("ExternalId"); }
        }

        public virtual string Name
        {
            get { return GetRowValue<string>("Name"); }
        }

        public virtual string TranslatorAQN
        {
            get { return GetRowValue<string>("TranslatorAQN"); }
        }

        public virtual string TransmissionAQN
        {
            get { return GetRowValue<string>("TransmissionAQN"); }
        }

        public virtual string TransmissionSettings
        {
            get { return GetRowValue<string>("TransmissionSettings"); }
        }

        public virtual string OutboundFilePrefix
        {
            get { return GetRowValue<string>("OutboundFilePrefix"); }
        }

        public virtual string OutboundFileSuffix
        {
            get { return GetRowValue<string>("OutboundFileSuffix"); }
        }

        public virtual string FTPAddress
        {
            get { return GetRowValue<string>("FTPAddress"); }
        }

        public virtual string FTPUser
        {
            get { return GetRowValue<string>("FTPUser"); }
        }

        public virtual string FTPPassword
        {
            get { return GetRowValue<string>("FTPPassword"); }
        }

        public virtual string SegmentSeparator
        {
            get { return GetRowValue<string>("SegmentSeparator"); }
        }

        public virtual short SendPort
        {
            get { return GetRowValue<short>("SendPort"); }
        }

        /// <summary>
        /// Reads the raw column under the table's read lock so that DBNull can be told apart from a
        /// stored value: DBNull gives null, and otherwise the lambda calls SendPort, so a stored 21
        /// comes back as 21.
        /// </summary>
        public virtual short? SendPortNull
        {
            get
            {
                Object val;
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
                {
                    val = Row["SendPort"];
                    return val == DBNull.Value ? (short?)null : SendPort;
                });
            }
        }

        public virtual string SendMessageDirectory
        {
            get { return GetRowValue<string>("SendMessageDirectory"); }
        }

        public virtual string HL7XmlStructure
        {
            get { return GetRowValue<string>("HL7XmlStructure"); }
        }

        public virtual string MessageType
        {
            get { return GetRowValue<string>("MessageType"); }
        }

        public virtual string MessageEvent
        {
            get { return GetRowValue<string>("MessageEvent"); }
        }

        public virtual string IpAddress
        {
            get { return GetRowValue<string>("IpAddress"); }
        }

        public virtual string BeginMessage
        {
            get { return GetRowValue<string>("BeginMessage"); }
        }

        public virtual string EndMessage
        {
            get { return GetRowValue<string>("EndMessage"); }
        }

        /// <summary>
        /// ReceiveAck and TestMode are the only attributes read with the extra true argument to
        /// GetRowValue, and both must be non-null for IsComplete.
        /// </summary>
        public virtual bool ReceiveAck
        {
            get { return GetRowValue<bool>("ReceiveAck", true); }
        }

        public virtual bool TestMode
        {
            get { return GetRowValue<bool>("TestMode", true); }
        }

        /// <summary>
        /// Unlike the string and short columns, GetProperty returns this Guid without a DBNull
        /// check, as it does for the two key columns.
        /// </summary>
        public virtual System.Guid FTPProtocol
        {
            get { return GetRowValue<System.Guid>("FTPProtocol"); }
        }
        #endregion
        #region Relations

        /// <summary>
        /// Note this function may return a different instance than HL7PartnerMessagePreferred if another instance is already present in the context. The loaded values will be from the database.
        /// </summary>
        public virtual HL7PartnerMessage HL7PartnerMessage
        {
            // Only the key read happens inside the read lock; GetRelatedObject runs after the lock
            // is released. A DBNull key returns null without a lookup, and otherwise the key value
            // itself is passed under the "HL7PartnerMessage" relation name registered in the
            // constructor.
            get
            {
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>Row["HL7PartnerMessageUid"]);
                return ( val == DBNull.Value ) ? null : (HL7PartnerMessage)GetRelatedObject("HL7PartnerMessage", val);
            }
            set { SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid"); }
        }

        public virtual HL7PartnerMessage HL7PartnerMessagePreferred
        {
            get
            {
                // Unlike HL7PartnerMessage, both the key read and the lookup run inside the read
                // lock; the object comes from Context.GetObjectFromTable with LoadRules.Preferred,
                // and a DBNull key returns null.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
                {
                    object pkref = Row["HL7PartnerMessageUid"];
                    return ( pkref != DBNull.Value ) ? Context.GetObjectFromTable<HL7PartnerMessage>(pkref, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            // Identical to the HL7PartnerMessage setter, so either property changes the same key
            // column.
            set { SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid"); }
        }

        /// <summary>
        /// Note this function may return a different instance than HL7PartnerPreferred if another instance is already present in the context. The loaded values will be from the database.
        /// </summary>
        public virtual HL7Partner HL7Partner
        {
            get
            {
                // Same pattern as HL7PartnerMessage, on the HL7PartnerUid column and the
                // "HL7Partner" relation name.
                object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>Row["HL7PartnerUid"]);
                return ( val == DBNull.Value ) ? null : (HL7Partner)GetRelatedObject("HL7Partner", val);
            }
            set { SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid"); }
        }

        public virtual HL7Partner HL7PartnerPreferred
        {
            get
            {
                // Same pattern as HL7PartnerMessagePreferred, on the HL7PartnerUid column.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
                {
                    object pkref = Row["HL7PartnerUid"];
                    return ( pkref != DBNull.Value ) ? Context.GetObjectFromTable<HL7Partner>(pkref, ObjectContext.LoadRules.Preferred) : null;
                });
            }
            set { SetRelatedObject(value, "HL7PartnerUid", "HL7PartnerUid"); }
        }

        #endregion
        #region Public methods
        /// <summary>
        /// Runs the whole check inside the read lock. Each of the 24 column names is compared
        /// against DBNull; any other name, including the relation names HL7PartnerMessage and
        /// HL7Partner or a misspelled column, returns false instead of throwing, so a typo reads as
        /// a non-null value.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>
            {
                    switch ( propName )
                    {
                        case "HL7PartnerMessageUid": return Row["HL7PartnerMessageUid"] == DBNull.Value;
                        case "HL7PartnerUid": return Row["HL7PartnerUid"] == DBNull.Value;
                        case "ExternalId": return Row["ExternalId"] == DBNull.Value;
                        case "Name": return Row["Name"] == DBNull.Value;
                        case "TranslatorAQN": return Row["TranslatorAQN"] == DBNull.Value;
                        case "TransmissionAQN": return Row["TransmissionAQN"] == DBNull.Value;
                        case "TransmissionSettings": return Row["TransmissionSettings"] == DBNull.Value;
                        case "OutboundFilePrefix": return Row["OutboundFilePrefix"] == DBNull.Value;
                        case "OutboundFileSuffix": return Row["OutboundFileSuffix"] == DBNull.Value;
                        case "FTPAddress": return Row["FTPAddress"] == DBNull.Value;
                        case "FTPUser": return Row["FTPUser"] == DBNull.Value;
                        case "FTPPassword": return Row["FTPPassword"] == DBNull.Value;
                        case "SegmentSeparator": return Row["SegmentSeparator"] == DBNull.Value;
                        case "SendPort": return Row["SendPort"] == DBNull.Value;
                        case "SendMessageDirectory": return Row["SendMessageDirectory"] == DBNull.Value;
                        case "HL7XmlStructure": return Row["HL7XmlStructure"] == DBNull.Value;
                        case "MessageType": return Row["MessageType"] == DBNull.Value;
                        case "MessageEvent": return Row["MessageEvent"] == DBNull.Value;
                        case "IpAddress": return Row["IpAddress"] == DBNull.Value;
                        case "BeginMessage": return Row["BeginMessage"] == DBNull.Value;
                        case "EndMessage": return Row["EndMessage"] == DBNull.Value;
                        case "ReceiveAck": return Row["ReceiveAck"] == DBNull.Value;
                        case "TestMode": return Row["TestMode"] == DBNull.Value;
                        case "FTPProtocol": return Row["FTPProtocol"] == DBNull.Value;
                    }
                    return false;
            });
        }

        /// <summary>
        /// True only when HL7PartnerMessageUid, HL7PartnerUid, ReceiveAck and TestMode are all
        /// non-null; the remaining columns may be DBNull. The trailing &amp;&amp; true has no
        /// effect on the result.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return
                    Row["HL7PartnerMessageUid"] != DBNull.Value &&
                    Row["HL7PartnerUid"] != DBNull.Value &&
                    Row["ReceiveAck"] != DBNull.Value &&
                    Row["TestMode"] != DBNull.Value && true;
            }
        }

        /// <summary>
        /// Maps a property name to a boxed value. Nullable string columns return null on DBNull,
        /// SendPort returns a short?, and ReceiveAck and TestMode return a bool?, so a DBNull
        /// SendPort gives null and a stored 21 gives 21. The two key columns and FTPProtocol go
        /// straight to their getters without a DBNull check, and any name not listed is passed to
        /// base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch ( propName )
            {
                case "HL7PartnerMessageUid": return HL7PartnerMessageUid;
                case "HL7PartnerUid": return HL7PartnerUid;
                case "ExternalId": return Row["ExternalId"] == DBNull.Value ? (string)null : ExternalId;
                case "Name": return Row["Name"] == DBNull.Value ? (string)null : Name;
                case "TranslatorAQN": return Row["TranslatorAQN"] == DBNull.Value ? (string)null : TranslatorAQN;
                case "TransmissionAQN": return Row["TransmissionAQN"] == DBNull.Value ? (string)null : TransmissionAQN;
                case "TransmissionSettings": return Row["TransmissionSettings"] == DBNull.Value ? (string)null : TransmissionSettings;
                case "OutboundFilePrefix": return Row["OutboundFilePrefix"] == DBNull.Value ? (string)null : OutboundFilePrefix;
                case "OutboundFileSuffix": return Row["OutboundFileSuffix"] == DBNull.Value ? (string)null : OutboundFileSuffix;
                case "FTPAddress": return Row["FTPAddress"] == DBNull.Value ? (string)null : FTPAddress;
                case "FTPUser": return Row["FTPUser"] == DBNull.Value ? (string)null : FTPUser;
                case "FTPPassword": return Row["FTPPassword"] == DBNull.Value ? (string)null : FTPPassword;
                case "SegmentSeparator": return Row["SegmentSeparator"] == DBNull.Value ? (string)null : SegmentSeparator;
                case "SendPort": return Row["SendPort"] == DBNull.Value ? (short?)null : SendPort;
                case "SendMessageDirectory": return Row["SendMessageDirectory"] == DBNull.Value ? (string)null : SendMessageDirectory;
                case "HL7XmlStructure": return Row["HL7XmlStructure"] == DBNull.Value ? (string)null : HL7XmlStructure;
                case "MessageType": return Row["MessageType"] == DBNull.Value ? (string)null : MessageType;
                case "MessageEvent": return Row["MessageEvent"] == DBNull.Value ? (string)null : MessageEvent;
                case "IpAddress": return Row["IpAddress"] == DBNull.Value ? (string)null : IpAddress;
                case "BeginMessage": return Row["BeginMessage"] == DBNull.Value ? (string)null : BeginMessage;
                case "EndMessage": return Row["EndMessage"] == DBNull.Value ? (string)null : EndMessage;
                case "ReceiveAck": return Row["ReceiveAck"] == DBNull.Value ? (bool?)null : ReceiveAck;
                case "TestMode": return Row["TestMode"] == DBNull.Value ? (bool?)null : TestMode;
                case "FTPProtocol": return FTPProtocol;
                // Uses the plain relation getters, so the related object comes from
                // GetRelatedObject rather than the Preferred load path.
                case "HL7PartnerMessage": return HL7PartnerMessage;
                case "HL7Partner": return HL7Partner;
            }
            return base.GetProperty(propName);
        }
        #endregion
    }
    #endregion
}
