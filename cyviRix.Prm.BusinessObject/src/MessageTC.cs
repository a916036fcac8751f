/*
 * Wraps one phone-call detail row for a message. GetContentAsHtml shows its phone as an encoded
 * span, and the Reason setter copies plain-text reason into the parent message header.
 * OrderActionMessage creates a detail under the given message's key and fills the reason and phone
 * from OrderAction child elements in the XML.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Neo.Core;
using cyviRix.Framework.Util;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Phone-call message detail; its reason text drives the message header.
  /// </summary>
  public class MessageTC : MessageTCBase, IMessageImpl
  {
    #region static fields

    public static System.Guid MessageType = SystemGuid.TCMessageType;
    #endregion

    #region Constructors

    public MessageTC(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }

    /// <summary>
    /// Returns an empty string when there is no phone; otherwise it returns one span, with the
    /// phone type in parentheses only when that type is not null.
    /// </summary>
    public string GetContentAsHtml()
    {
      StringBuilder sb = new StringBuilder();
      if (this.Phone != null)
      {
        sb.Append("<span class='std'>Phone: " + EncodeHtml(this.Phone.PhoneNumber));
        if (this.Phone.PhoneType != null)
          sb.Append(" (" + EncodeHtml(this.Phone.PhoneType) + ")");

        sb.Append("</span>");
      }
      return sb.ToString();
    }

    private static string EncodeHtml(object value)
    {
      return System.Net.WebUtility.HtmlEncode(System.Convert.ToString(value));
    }

    #endregion

    #region override
    /// <summary>
    /// Non-RTF reason text is cut to the Header column size and copied to the parent message
    /// header.
    /// </summary>
    public override string Reason
    {
      get
      {
        return base.Reason;
      }
      set
      {
        // The reason is stored first, so RTF text is kept while the header stays as it was. A null
        // reason clears the header, and with a limit of 50, a 120-character reason gives its first
        // 50 characters.
        base.Reason = value;

        if (value != null && value.Length > 5 && value.Substring(0, 5).ToLower() == "{\\rtf")
          return;

        EntityMap entityMap = (EntityMap)ObjectContext.EntityMapFactory.GetMap(this.Message.GetType(), true);
        int iMaxSize = entityMap.GetPropertyMaxSize("Header");

        if (value != null && value.Length > iMaxSize)
          this.Message.Header = value.Substring(0, iMaxSize);
        else
          this.Message.Header = value;
      }
    }

    #endregion

    #region public static method

    public static MessageTC OrderActionMessage(System.Xml.XmlDocument doc, Message message)
    {
      MessageTCFactory f = new MessageTCFactory(message.Context);
      MessageTC mtc = f.CreateObject(message.MessageUid);

      foreach (System.Xml.XmlNode node in doc.SelectNodes("//OrderAction/*"))
      {
        // Elements with no text node get an empty value and are skipped unless they are Phone.
        string val = node.SelectSingleNode("./text()") == null ? "" : cyviRix.Framework.Xml.XmlLib.Unescape(cyviRix.Framework.Xml.XmlLib.ValueOf(node));

        // Phone is let through even without text of its own, because its data is in child
        // elements.
        if (string.IsNullOrEmpty(val) == false || node.Name == "Phone")
        {
          switch (node.Name)
          {
            case "Header":
              // Going through the Reason setter means a Header element also sets the parent
              // message header.
              mtc.Reason = val;
              break;
            case "Phone":
              // The query runs over the whole document, so every OrderAction/Phone child is
              // applied; it does not read only the current node.
              foreach (System.Xml.XmlNode phoneNode in doc.SelectNodes("//OrderAction/Phone/*"))
              {
                if (phoneNode.SelectSingleNode("./text()") != null)
                {
                  string phoneVal = cyviRix.Framework.Xml.XmlLib.Unescape(cyviRix.Framework.Xml.XmlLib.ValueOf(phoneNode));

                  if (string.IsNullOrEmpty(phoneVal) == false)
                  {
                    switch (phoneNode.Name)
                    {
                      case "PhoneNumber":
                        // If the document holds two Phone elements, the phone children are applied
                        // once per Phone element, and the last PhoneNumber and PhoneTypeUid win.
                        mtc.Phone.PhoneNumber = phoneVal;
                        break;
                      case "PhoneTypeUid":
                        // A value that is not a GUID makes new Guid throw FormatException, which
                        // is not caught in this method.
                        mtc.Phone.SetPhoneType(message.Context, new Guid(phoneVal));
                        break;
                    }
                  }
                }
              }
              break;
          }
        }
      }

      return mtc;
    }

    #endregion
  }
}
