/*
 * Collection message type with no content of its own. GetContentAsHtml returns an empty string,
 * and MessageType exposes the type's system id.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Collection message with no HTML content.
	/// </summary>
	public class MessageCollection : MessageCollectionBase, IMessageImpl
	{
		protected internal MessageCollection(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		public string GetContentAsHtml()
		{
			return string.Empty;
		}
		public static Guid MessageType = SystemGuid.CollectionMessageMessageType;
	}
}
