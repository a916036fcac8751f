/*
 * A message task that copies its plain-text note into the parent message header and can be built
 * from order-action XML. OrderActionMessage creates a task keyed by the message uid in the
 * message's context. It applies only a non-empty Header element, through the Note setter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

using Neo.Core;
using cyviRix.Framework.Util;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
  public partial class MessageTask : MessageTaskBase, IMessageImpl
  {
    #region static fields

    public static System.Guid MessageType = SystemGuid.TaskMessageType;
    #endregion

    #region Constructors

    public MessageTask(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }

    public string GetContentAsHtml()
    {
      return "";
    }

    #endregion

    #region override
    public override string Note
    {
      get
      {
        return base.Note;
      }
      set
      {
        // The full note is always stored. A value over five characters starting with "{\rtf" in
        // any case stops here. Otherwise Message.Header gets the value cut to the Header column's
        // mapped maximum size, or null for a null note.
        base.Note = value;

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

    public static MessageTask OrderActionMessage(System.Xml.XmlDocument doc, Message message)
    {
      MessageTaskFactory f = new MessageTaskFactory(message.Context);
      MessageTask mref = f.CreateObject(message.MessageUid);


      // Elements without a text node or with an empty unescaped value are skipped, and every name
      // other than Header is ignored.
      foreach (System.Xml.XmlNode node in doc.SelectNodes("//OrderAction/*"))
      {
        if (node.SelectSingleNode("./text()") != null)
        {
          string val = cyviRix.Framework.Xml.XmlLib.Unescape(cyviRix.Framework.Xml.XmlLib.ValueOf(node));

          if (string.IsNullOrEmpty(val) == false)
          {
            switch (node.Name)
            {
              case "Header":
                mref.Note = val;
                break;
            }
          }
        }
      }

      return mref;
    }

    #endregion
  }
}
