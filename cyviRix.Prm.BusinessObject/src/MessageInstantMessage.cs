/*
 * Message subtype for instant messages. It renders no HTML content of its own and always returns
 * an empty string, and it exposes the instant-message type guid that other classes use to compare
 * message types.
 */
namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

/// <summary>
/// MessageInstantMessage Entity Object Class
/// </summary>
public class MessageInstantMessage : MessageInstantMessageBase, IMessageImpl
{
    #region Constructors
    protected internal MessageInstantMessage(DataRow aRow, ObjectContext aContext) : base( aRow, aContext )
    {

    }
    #endregion

    public string GetContentAsHtml()
    {
        return string.Empty;
    }

    /// <summary>
    /// Instant Message Type
    /// </summary>
    public static Guid MessageType = SystemGuid.InstantMessageMessageType;
}
}
