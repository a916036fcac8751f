/*
 * Decides whom a recipient history row should respond to. It returns the respondtouid attribute of
 * the first user element in the UserList XML. It falls back to LastModifiedByUid when the list is
 * empty, no such attribute exists, or the attribute yields Guid.Empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Neo.Core;
using System.Xml;
using cyviRix.Framework.Xml;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  public class MessageRecipientHistory : MessageRecipientHistoryBase
  {
    #region property

    public Guid MessageRecipientRespondToUid
    {
      get
      {
        if (string.IsNullOrEmpty(this.UserList))
        {
          return this.LastModifiedByUid;
        }

        XmlDocument xdoc = new XmlDocument();
        // LoadXml throws XmlException when UserList is not well-formed XML.
        xdoc.LoadXml(this.UserList);

        Guid respondToUid = XmlUtil.GetAttributeValue<Guid>(xdoc.SelectSingleNode("//user[@respondtouid]") as XmlElement, "respondtouid", Guid.Empty);
        if (respondToUid != Guid.Empty)
        {
          return respondToUid;
        }

        return this.LastModifiedByUid;
      }
    }

    #endregion


    #region Constructors
    protected internal MessageRecipientHistory(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
      : base(aRow, aContext)
    {
    }

    #endregion
  }
}
