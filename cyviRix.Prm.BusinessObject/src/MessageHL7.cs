namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject.Interfaces;

    /// <summary>
    /// MessageHL7 Entity Object Class
    /// </summary>
    public class MessageHL7 : MessageHL7Base, IMessageImpl
    {
        #region Constructors
        protected internal MessageHL7(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
        {

        }
        #endregion

        public string GetContentAsHtml()
        {
            return "";
        }

        /// <summary>
        /// Returns the message of the first relation for the order, or a new HL7 message with a new
        /// parent Message when the order has none, whether or not it is complete.
        /// </summary>
        public static MessageHL7 FindOrCreate(Guid ObsOrderUid, ObjectContext context)
        {
            RelMessageHL7ObservationOrderFactory factory = new RelMessageHL7ObservationOrderFactory(context);
            IEntityObjectList<RelMessageHL7ObservationOrder> rels = factory.Find(@"ObservationOrderUid = {0}",
                new object[] { ObsOrderUid });
            if (rels.Count == 0)
            {
                // The parent Message is created first so the HL7 row can share its MessageUid.
                MessageFactory messageFactory = new MessageFactory(context);
                Message message = messageFactory.CreateObject();
                message.MessageTypeUid = MessageType;

                MessageHL7Factory hl7Factory = new MessageHL7Factory(context);
                return hl7Factory.CreateObject(message.MessageUid);
            }
            return rels[0].Message;
        }

        /// <summary>
        /// Finds or Creates new HL7 Message that is either NULL or not completed.
        /// </summary>
        /// <param name="ObsOrderUid"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static MessageHL7 FindIncompleteOrCreate(Guid ObsOrderUid, ObjectContext context)
        {
            // Returns the first related message with neither a completer nor a completion date;
            // completed messages are never reused and cause a new one to be created.
            MessageHL7 message = null;
            RelMessageHL7ObservationOrderFactory factory = new RelMessageHL7ObservationOrderFactory(context);
            IEntityObjectList<RelMessageHL7ObservationOrder> rels = factory.Find(@"ObservationOrderUid = {0}",
                new object[] { ObsOrderUid });
            
            if (rels.Count > 0)
            {
                // check incomplete messages
                foreach (RelMessageHL7ObservationOrder rel in rels)
                {
                    if( rel.Message.Message.IsDBNullValue("CompletedByUid") &&
                        rel.Message.Message.IsDBNullValue("DateCompleted") )
                    {
                        message = rel.Message;
                        break;
                    }
                }
            }

            // if not found create new message
            if (message == null)
            {
                MessageFactory messageFactory = new MessageFactory(context);
                Message patientMessage = messageFactory.CreateObject();
                patientMessage.MessageTypeUid = MessageType;
                MessageHL7Factory hl7Factory = new MessageHL7Factory(context);
                message = hl7Factory.CreateObject(patientMessage.MessageUid);
            }

            return message;
        }

        /// <summary>
        /// Deletes the message and all RelMessageHL7ObservationOrders objects
        /// </summary>
        public override void Delete()
        {
            // Relations are removed before the message itself so no relation row is left pointing
            // at a deleted message.
            if (IsDeleted)
                return;
            ClearObservationOrderRelations();
            base.Delete();
        }

        /// <summary>
        /// Finds the all RelMessageHL7ObservationOrder objects for the MessageUids and deletes them.
        /// </summary>
        public void ClearObservationOrderRelations()
        {
            // Deletes every relation in this message's list regardless of which message it belongs
            // to; the ThisMessage variant below filters by MessageUid.
            IEntityObjectList<RelMessageHL7ObservationOrder> rels =
                RelMessageHL7ObservationOrderMessage.GetSortedList("MessageUid", SortDirection.Ascending);

            foreach (RelMessageHL7ObservationOrder o in rels)
                if (!o.IsDeleted)
                    o.Delete();
        }

        /// <summary>
        /// Clears all Rels that thie message has. Only Message HL7s that are downloaded should use this method.
        /// Do not use if other Messages are referencing ObservationOrders.
        /// </summary>
        public void ClearObservationOrderRelationsThisMessage()
        {
            IEntityObjectList<RelMessageHL7ObservationOrder> rels =
                RelMessageHL7ObservationOrderMessage.GetSortedList("MessageUid", SortDirection.Ascending);

            foreach (RelMessageHL7ObservationOrder o in rels)
                if (o.MessageUid == MessageUid && !o.IsDeleted)
                    o.Delete();
        }

        /// <summary>
        /// Finds the all RelMessageHL7ObservationOrder objects that are not complete and deletes them
        /// </summary>
        public void CleanObservationOrderRelations()
        {
            IEntityObjectList<RelMessageHL7ObservationOrder> rels =
                RelMessageHL7ObservationOrderMessage.GetSortedList("MessageUid", SortDirection.Ascending);

            // Only relations that are not complete are cleaned; complete ones are kept.
            foreach (RelMessageHL7ObservationOrder o in rels)
                if (!o.IsComplete)
                    o.Clean(true);
        }

        /// <summary>
        /// Clears all Rels that thie message has only if they are not complete. Only Message HL7s that are downloaded should use this method.
        /// Do not use if other Messages are referencing ObservationOrders.
        /// </summary>
        public void CleanObservationOrderRelationsThisMessage()
        {
            IEntityObjectList<RelMessageHL7ObservationOrder> rels =
                RelMessageHL7ObservationOrderMessage.GetSortedList("MessageUid", SortDirection.Ascending);

            foreach (RelMessageHL7ObservationOrder o in rels)
                if (o.MessageUid == MessageUid && !o.IsComplete)
                    o.Clean(true);
        }

        /// <summary>
        /// Adds a related ObservationOrder to the message if it does not exist already.
        /// </summary>
        /// <param name="ObservationOrderUid"></param>
        public void AddObservationOrderRelation(Guid ObservationOrderUid)
        {
            // Skips creation when this message already has a relation to the order, so repeated
            // calls do not add duplicates.
            if( RelMessageHL7ObservationOrderMessage.Find("ObservationOrderUid = {0}",new object[]{ObservationOrderUid}).Count == 0)
            {
                RelMessageHL7ObservationOrderFactory relFactory = new RelMessageHL7ObservationOrderFactory(context);
                RelMessageHL7ObservationOrder relHL7 = relFactory.CreateObject();
                relHL7.MessageUid = MessageUid;
                relHL7.ObservationOrderUid = ObservationOrderUid;
            }
        }

        public override string ReviewNotes 
        { 
            get
            {
                return base.ReviewNotes; 
            }
            set
            {
                // Review notes, not Body, feed the Header for HL7 messages, with the same RTF skip
                // and size limit.
                base.ReviewNotes = value;
                // skip if it's rtf
                if(value != null && value.Length > 5 && value.Substring(0, 5).ToLower() == @"{\rtf")
                    return;

                EntityMap map = ((EntityMap)ObjectContext.EntityMapFactory.GetMap(Message.GetType(), true));
                int max = map.GetPropertyMaxSize("Header");
                if (value != null && value.Length > max)
                    Message.Header = value.Substring(0, max);
                else
                    Message.Header = value;
            }
        }

        /// <summary>
        /// used by other clasesses to compare message types
        /// </summary>
        public static Guid MessageType = SystemGuid.HL7MessageType;
    }
}
