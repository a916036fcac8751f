/*
 * Exposes a portal survey message view row with its Message typed as Message_Patient_Input.
 * GetContentAsHtml chooses the first content that is present: stored CompleteHtml, then the body
 * HTML from the related message's data XML, then the text node of MessageXml. If none of these is
 * present, it returns an empty string.
 */
using Neo.Core;
using Neo.Framework;
using Neo.Database;
using System;
using System.Data;
using System.Text;
using System.Xml;

namespace cyviRix.Prm.BusinessObject
{	
	public class ViewPremiumPortalMessageSurvey : ViewPremiumPortalMessageSurveyBase, IMessageImpl
	{
		#region GENERATED CODE DO NOT MODIFY BELOW
		// ------------------- BEGIN GENERATED CODE -------------------
		
		/// <summary >This constructor should not be called in your code.
		/// It is called from entity data access routines.</summary>
		protected internal ViewPremiumPortalMessageSurvey(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		// ------------------- END GENERATED CODE -------------------
		#endregion GENERATED CODE DO NOT MODIFY ABOVE
		new public Message_Patient_Input Message
		{
			// The base Message is converted with Cast to the patient-input message type.
			get { return (Message_Patient_Input) base.Message.Cast<Message_Patient_Input>(); }
			set { base.Message = value; }
		}
		
		public string GetContentAsHtml()
		{
			if (this.CompleteHtml != null && this.CompleteHtml.Length > 0)
			{
				return this.CompleteHtml;
			}
			else if (!this.Message.IsDBNullValue("MessageDataXML") && !String.IsNullOrEmpty(this.Message.MessageDataXML.MessageBodyHtml))
			{
				string returnHTML = this.Message.MessageDataXML.MessageBodyHtml.Replace("\u00A0", "&nbsp;");
				
				//remove XML declaration
				System.Text.RegularExpressions.Regex xmlDeclarationRegex = new System.Text.RegularExpressions.Regex("<[?]xml .*>\r\n");
				// The pattern removes only an XML declaration that is followed by CRLF. A
				// declaration ending in a bare LF is kept.
				returnHTML = xmlDeclarationRegex.Replace(returnHTML, "");
				return returnHTML;
			}
			else
			{
				if (this.MessageXml != null && this.MessageXml.Length > 0)
				{
					StringBuilder messageHtml = new StringBuilder();
					XmlDocument xDoc = new XmlDocument();
					// LoadXml throws on malformed MessageXml. Only the Message/MessageBody/Text
					// node's inner text is returned, so markup in that node is not kept.
					xDoc.LoadXml(this.MessageXml);

					XmlNode messageNode = xDoc.SelectSingleNode("Message");
					if (messageNode != null)
					{
						XmlNode messageBodyNode = messageNode.SelectSingleNode("MessageBody/Text");
						if (messageBodyNode != null)
						{
							messageHtml.Append(messageBodyNode.InnerText);
						}
					}
					return messageHtml.ToString();
				}
			}
			return "";
		}
	}
}
