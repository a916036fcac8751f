/*
 * A claim-error message whose Notes are mirrored into the owning Message's Header, cut to the
 * Header column size unless the text is RTF. AppendNote builds a running log that starts with a
 * prefix naming the superbill.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.BusinessObject
{
	public class MessageClaimError : MessageClaimErrorBase, IMessageImpl
	{
		protected internal MessageClaimError(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
		}

		public override object GetProperty(string propName)
		{
			if (propName == "NotesPrefix")
			{
				return this.NotesPrefix;
			}
			else
			{
				return base.GetProperty(propName);
			}
		}

		protected string NotesPrefix
		{
			get
			{
				// For an ExternalID of 123 this gives "Claim Error for Superbill 123: ". With no
				// superbill or no ID it gives "Claim Error for Superbill: ".
				return "Claim Error for Superbill" +
				       ((this.Superbill == null || this.Superbill.ExternalID == null)
				        ? ""
				        : " " + this.Superbill.ExternalID) + ": ";
			}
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

				// A null note also clears the message header.
				if (value == null)
				{
					this.Message.Header = null;
					return;
				}

				if (value.Length > 5 && value.Substring(0, 5).ToLower() == @"{\rtf")
				{
					return; // rich text format
				}

				EntityMap emap = (EntityMap)ObjectContext.EntityMapFactory.GetMap(this.Message.GetType(), true);
				int maxLength = emap.GetPropertyMaxSize("Header");

				if (value.Length > maxLength)
					this.Message.Header = value.Substring(0, maxLength);
				else
					this.Message.Header = value;
			}
		}

		public string GetContentAsHtml()
		{
			return "";
		}

		/// <summary>
		/// The first entry starts with NotesPrefix, and later entries are separated by a blank
		/// line. The note is preceded by a space, so a dated entry reads "[date]  note" with two
		/// spaces.
		/// </summary>
		public void AppendNote(string note, bool prependDate)
		{
			if (Notes == null || Notes == "")
			{
				Notes = NotesPrefix;
			}
			else
			{
				Notes += "\n\n";
			}

			if (prependDate)
			{
				Notes += "[" + DateTime.Today.ToShortDateString() + "] ";
			}

			Notes += (note == null ? "" : " " + note);
		}

		public static Guid MessageType = SystemGuid.ClaimErrorMessageType;
	}
}
