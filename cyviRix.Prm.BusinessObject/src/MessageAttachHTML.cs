/*
 * Keeps the parent message header in step with the notes. Setting Notes stores the value and
 * copies it into Message.Header, cut to the header column's maximum size from the entity map.
 * GetContentAsHtml renders nothing.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Notes are copied to the header truncated to its limit, with no rich-text exception.
	/// </summary>
	public class MessageAttachHTML : MessageAttachHTMLBase, IMessageImpl
	{
		protected internal MessageAttachHTML(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		public string GetContentAsHtml()
		{
			return "";
		}

		public override string Notes
		{
			get
			{
				return base.Notes;
			}
			set
			{
				base.Notes = value;

				EntityMap emap = (EntityMap)ObjectContext.EntityMapFactory.GetMap(this.Message.GetType(), true);
				int maxLength = emap.GetPropertyMaxSize("Header");

				// A null value clears the header. With a limit of 50, an 80-character note keeps
				// its first 50 characters.
				if (value != null && value.Length > maxLength)
					this.Message.Header = value.Substring(0, maxLength);
				else
					this.Message.Header = value;
			}
		}

		public static Guid MessageType = SystemGuid.MessageAttachHTML;
	}
}
