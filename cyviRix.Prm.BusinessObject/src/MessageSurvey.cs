/*
 * Produces the HTML for a survey message, trying three sources in order. It uses CompleteHtml
 * first, then the MessageBodyHtml of the message's MessageDataXML, then the
 * Message/MessageBody/Text element of MessageXml. It returns an empty string when none of them has
 * content. The Message property hides the base one and returns it through MessageExtension.Cast as
 * Message_Patient_Input.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Neo.Core;
using System.Xml;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  public class MessageSurvey : MessageSurveyBase, IMessageImpl
  {
    #region static fields

    public static System.Guid MessageType = SystemGuid.SurveyMessageType;
    public static System.Guid PatientSurveySubMessageType = SystemGuid.PatientSurveySubMessageType;
    public static System.Guid PatientDemographicsSubMessageType = SystemGuid.PatientDemographicsSubMessageType;
    #endregion

    #region Constructors

    protected internal MessageSurvey(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }

    public new Message_Patient_Input Message
    {
      get
      {
        return MessageExtension.Cast<Message_Patient_Input>(base.Message);
      }
      set
      {
        base.Message = value;
      }
    }

    #endregion

    #region public methods

    public string GetContentAsHtml()
    {
      if (this.CompleteHtml != null && this.CompleteHtml.Length > 0)
      {
        return this.CompleteHtml;
      }

      if (!this.Message.IsDBNullValue("MessageDataXML") && !String.IsNullOrEmpty(this.Message.MessageDataXML.MessageBodyHtml))
      {
        // Non-breaking spaces become &nbsp;, and an XML declaration line ending in CRLF is
        // removed. A declaration without a trailing CRLF stays.
        string s = this.Message.MessageDataXML.MessageBodyHtml.Replace("\u00A0", "&nbsp;");
        System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("<[?]xml .*>\r\n");
        s = reg.Replace(s, "");
        return s;
      }
      else if (this.MessageXml != null && this.MessageXml.Length > 0)
      {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        // LoadXml throws XmlException on malformed MessageXml. A missing Message or Text element
        // yields an empty string.
        doc.LoadXml(this.MessageXml);

        System.Xml.XmlNode header = doc.SelectSingleNode("Message");
        if (header != null)
        {
          System.Xml.XmlNode bodyText = header.SelectSingleNode("MessageBody/Text");
          if (bodyText != null)
          {
            sb.Append(bodyText.InnerText);
          }

        }

        return sb.ToString();
      }
      else
      {
        return "";
      }
    }
    #endregion
  }
}
