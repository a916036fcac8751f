/*
 * Wraps the vaccine administration record attached to a message and keeps the parent message's
 * header in step with its note. OrderActionMessage reads the Header element of an order action XML
 * document into Note. The Note setter then copies that text into Message.Header, cut to the column
 * size the entity map allows, unless the text is RTF.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region Using Directives
	using System;

	using System.Data;
	using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    using System.Xml;
    #endregion

    /// <summary>
    /// Represents a MessageVaccineAdministration object
    /// </summary>
    public class MessageVaccineAdministration : MessageVaccineAdministrationBase, IMessageImpl
    {
        protected internal MessageVaccineAdministration(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Always returns an empty string, so nothing is rendered for this message type.
        /// </summary>
        public string GetContentAsHtml()
        {
            string retVal = "";
            
            return retVal;

        }
        public override string Note
        {
            get
            {
                return base.Note;
            }
            set
            {
                base.Note = value;
                // Text longer than five characters that starts with {\rtf, in any case, is stored
                // only in Note and leaves the header unchanged.
                if (value != null && value.Length > 5 && value.Substring(0, 5).ToLower() == @"{\rtf")
                {
                    return;
                }

                // The limit comes from the entity map of the parent message's type, so the header
                // never exceeds its stored size. With a limit of 50, an 80-character note becomes
                // its first 50 characters.
                EntityMap em = (EntityMap)Neo.Core.ObjectContext.EntityMapFactory.GetMap(Message.GetType(), true);
                int maxSize = em.GetPropertyMaxSize("Header");
                if (value != null && value.Length > maxSize)
                {
                    Message.Header = value.Substring(0, maxSize);
                } else {
                    Message.Header = value;
                }
            }
        }
        public static MessageVaccineAdministration OrderActionMessage(XmlDocument doc, Message message)
        {
            MessageVaccineAdministrationFactory factory1 = new MessageVaccineAdministrationFactory(message.Context);
            MessageVaccineAdministration currentMessage = factory1.CreateObject(message.MessageUid);
            // Every child element of any OrderAction element is visited, and those with no direct
            // text node or an empty unescaped value are skipped. Only Header is used, so a later
            // Header overwrites an earlier one.
            XmlNodeList nl = doc.SelectNodes("//OrderAction/*");
            foreach (XmlNode n in nl)
            {
                if (n.SelectSingleNode("./text()") != null)
                {
                    string value = cyviRix.Framework.Xml.XmlLib.Unescape(cyviRix.Framework.Xml.XmlLib.ValueOf(n));
                    if (!string.IsNullOrEmpty(value))
                    {
                        string s = n.Name;
                        switch (s)
                        {
                            case "Header":
                                currentMessage.Note = value;
                                break;
                        }
                    }
                }
            }
            return currentMessage;
        }
        public static Guid MessageType = SystemGuid.VaccineAdministrationMessageType;
    }
}
