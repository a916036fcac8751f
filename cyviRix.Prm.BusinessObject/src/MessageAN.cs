/*
 * Builds note messages from OrderAction XML and keeps the parent message header in step with the
 * note text. The Note setter stores the value and then, unless it is rich text, copies it into
 * Message.Header cut to the header column's size limit. OrderActionMessage creates the object
 * keyed by the parent message's id and sends the Header element through that setter, so an import
 * also updates the header.
 */
using System;
using System.Data;
using System.Xml;

using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Note message whose header mirrors the note text.
	/// </summary>
	public class MessageAN : MessageANBase, IMessageImpl
	{
		protected internal MessageAN(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		public string GetContentAsHtml()
		{
			return "";
		}

		public override string Note
		{
			get { return base.Note; }
			set
			{
				base.Note = value;

				// Rich text is spotted by a case-insensitive match on the first five characters.
				// Such notes stay in Note only and leave the header as it was.
				if (value != null && value.Length > 5 && value.Substring(0, 5).ToLower() == @"{\rtf")
				{
					return; // rich text format
				}

				EntityMap emap = (EntityMap)ObjectContext.EntityMapFactory.GetMap(this.Message.GetType(), true);
				// The limit comes from the message type's entity map. For example, with a limit of
				// 80, a 120-character note puts its first 80 characters in the header.
				int maxLength = emap.GetPropertyMaxSize("Header");

				if (value != null && value.Length > maxLength)
					this.Message.Header = value.Substring(0, maxLength);
				else
					this.Message.Header = value;
			}
		}
		
		public static MessageAN OrderActionMessage(XmlDocument doc, Message message)
		{
			MessageANFactory messageANFactory = new MessageANFactory(message.Context);
			MessageAN anMessage = messageANFactory.CreateObject(message.MessageUid);

			foreach (XmlNode node in doc.SelectNodes("//OrderAction/*"))
			{
				// Elements with no text node, or with text that is empty after unescaping, are
				// skipped, and unknown element names are ignored.
				if (node.SelectSingleNode("./text()") != null)
				{
					string keyvalue = XmlLib.Unescape(XmlLib.ValueOf(node));

					if (string.IsNullOrEmpty(keyvalue))
						continue;
				
					switch (node.Name)
					{
						case "Header":
							anMessage.Note = keyvalue;
							break;
						case "VisitUid":
							// A value that is not a valid Guid throws FormatException, which ends
							// the import after any fields already set.
							anMessage.VisitUid = new Guid(keyvalue);
							break;
						default: break;
					}
				}
			}

			return anMessage;
		}

		public static Guid MessageType = SystemGuid.ANMessageType;
	}
}
