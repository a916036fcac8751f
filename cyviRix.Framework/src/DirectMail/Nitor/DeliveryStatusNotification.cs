/*
 * Parses a delivery status notification's text into a dictionary of header fields and exposes the
 * common ones as read-only properties. Create passes the text through a UTF-8 stream and hands it
 * to Decode, which fills the dictionary once. After that, each property reads the dictionary
 * through GetText, which returns null for a missing field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;


namespace cyviRix.Framework.DirectMail.Nitor
{
	public class DeliveryStatusNotification
	{
		/// <summary>
		/// Decode stores keys lowercased, and GetText lowercases its lookup name, so lookups ignore
		/// case.
		/// </summary>
		private readonly Dictionary<string, string> fields;

		public DeliveryStatusNotification()
		{
			fields = new Dictionary<string, string>();
		}

		public string Action
		{
			get { return GetText("Action"); }
		}

		public string DisagnoticCode
		{
			get { return GetText("Diagnostic-Code"); }
		}

		public string Disposition
		{
			get { return GetText("Disposition"); }
		}

		public string FinalRecipient
		{
			get { return GetText("Final-Recipient"); }
		}

		public string LastAttemptDate
		{
			get { return GetText("Last-Attempt-Date"); }
		}

		public string OriginalMessageId
		{
			get
			{
				// The X-prefixed field wins, and the plain one is used when it is absent or empty.
				var val = GetText("X-Original-Message-ID");
				return string.IsNullOrEmpty(val) ? GetText("Original-Message-ID") : val;
			}
		}

		public string OriginalRecipient
		{
			get { return GetText("Original-Recipient"); }
		}

		public string RemoteMailTransferAgent
		{
			get { return GetText("Remote-MTA"); }
		}

		public string ReportingMailTransferAgent
		{
			get { return GetText("Reporting-MTA"); }
		}

		public string Status
		{
			get { return GetText("Status"); }
		}

		public static DeliveryStatusNotification Create(string message)
		{
			if (message == null)
				throw new ArgumentNullException("message");

			var ms = new MemoryStream(Encoding.UTF8.GetBytes(message));

			using (var reader = new StreamReader(ms))
			{
				var dsn = new DeliveryStatusNotification();
				// note that this call will decode and populate everything
				dsn.Decode(reader.ReadToEnd());

				return dsn;
			}
		}

		public string StripEnclosingAngleBrackets(string str)
		{
			// Strings of two characters or fewer come back unchanged, so "<>" stays "<>"; a null
			// argument throws NullReferenceException here.
			if (str.Length <= 2)
				return str;

			if (str.StartsWith("<") && str.EndsWith(">"))
				return str.Substring(1, str.Length - 2);

			return str;
		}

		/// <summary>
		/// Decodes a status message.
		/// </summary>
		/// <param name="dsn">The status message.</param>
		private void Decode(string dsn)
		{
			if (dsn == null)
				throw new ArgumentNullException("dsn");

			// Splitting on "\n" alone leaves a trailing "\r" on CRLF lines, which the Trim on the
			// value removes; lines starting with whitespace continue the previous field, and other
			// lines without a colon are skipped.
			string[] lines = dsn.Split(new string[] { "\n" }, StringSplitOptions.None);
			string lastKey = null;

			foreach (string line in lines)
			{
				// A folded line that comes before any field falls through to the colon check
				// below.
				if (lastKey != null && (line.StartsWith(" ") || line.StartsWith("\t")))
				{
					var more = line.Trim();
					if (more.Length > 0)
						fields[lastKey] = fields[lastKey] + " " + more;
					continue;
				}

				// Only the first colon splits key from value, so a value holding a time such as
				// 10:05:00 keeps its later colons.
				var found = line.IndexOf(':');

				if (found >= 0)
				{
					// The key is lowercased but not trimmed, so a space before the colon becomes
					// part of the key.
					var key = line.Substring(0, found).ToLower();
					var val = line.Substring(found + 1).Trim();
					// Assigning rather than calling Add means a repeated field overwrites the
					// earlier value instead of throwing.
					fields[key] = val;
					lastKey = key;
				}
			}
		}

		private string GetText(string field)
		{
			string val;
			if (fields.TryGetValue(field.ToLower(), out val))
				return val;

			return null;
		}
	}
}
