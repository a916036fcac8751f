/*
 * Keeps XML data with an edit trail: a root element whose first child, current, holds the live
 * content stamped with user, name, date and session, followed by historical snapshots. AmendData
 * wraps plain data into that shape, decides whether the old content is archived, and stamps the
 * new content. GetEffectiveVersion reads current back out. Both rely on current staying the root's
 * first child, which holds because snapshots are appended after it.
 */
using System;
using System.Linq;
using System.Xml;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Amendments
{
	public static class AmendmentService
	{
		private const string ELEMENT_CURRENT = "current";
		private const string ELEMENT_HISTORICAL = "historical";
		private const string ATTRIBUTE_USER_ID = "UserUid";
		private const string ATTRIBUTE_USER_NAME = "Name";
		private const string ATTRIBUTE_DATE_TIME = "Date";
		private const string ATTRIBUTE_DATE_TIME_FORMAT = "{0}";
		private const string ATTRIBUTE_SESSION_IDENTIFIER = "SessionId";

        /// <summary>
        /// Uses the "Current" edit type, so any amendments to a visit will replace
        /// the previous entry and no record of the change will be saved,
        /// unless the visit is completed, in which case an "Addendum" is recorded.
        /// </summary>
        public static string AmendData(string existingData, string amendmentData, Guid userId, string userName, string sessionIdentifier, bool isVisitCompleted)
		{
			return AmendData(isVisitCompleted ? AmendmentTypeEnum.Addendum : AmendmentTypeEnum.Current, existingData, amendmentData, userId, userName, DateTime.Now, sessionIdentifier);
		}

		public static string AmendData(AmendmentTypeEnum type, string existingData, string amendmentData, Guid userId, string userName, DateTime whenAmended, string sessionIdentifier)
		{
			// Stays empty for any amendment type other than the three handled below.
			string result = string.Empty;
			XmlDocument existingDataXml = GetXml(existingData);
			XmlDocument amendmentDataXml = GetXml(amendmentData);

			// Data not yet wrapped gets a new root named after the amendment's root, with the old
			// data placed inside current. For example, <note>a</note> becomes
			// <note><current><note>a</note></current></note>.
			if (!existingDataXml.HasChildNodes || !existingDataXml.FirstChild.HasChildNodes || existingDataXml.FirstChild.FirstChild.Name != ELEMENT_CURRENT)
			{
				if (amendmentDataXml.HasChildNodes)
				{
					existingDataXml = GetXml(string.Format("<{0} />", amendmentDataXml.FirstChild.Name));
					XmlNode current = existingDataXml.CreateNode(XmlNodeType.Element, ELEMENT_CURRENT, string.Empty);
					current.InnerXml = string.IsNullOrEmpty(existingData) ? string.Empty : existingData;
					existingDataXml.DocumentElement.AppendChild(current);
				}
			}

			if (type == AmendmentTypeEnum.Addendum || type == AmendmentTypeEnum.Current || type == AmendmentTypeEnum.HistoricalWithELVerification)
			{
				// When the amendment does not parse, the data is returned unchanged.
				if (amendmentDataXml.HasChildNodes)
				{
					XmlElement current = (XmlElement)existingDataXml.FirstChild.FirstChild;
					if (!current.InnerXml.Equals(amendmentDataXml.OuterXml))
					{
						// if we haven't changed anything, just leave the original data.
						string existingSessionIdentifier = current.GetAttribute(ATTRIBUTE_SESSION_IDENTIFIER);
						// Archives only for non-Current types with prior data and a different
						// session. Repeated edits in one session overwrite current and add no new
						// snapshot.
						if (!string.IsNullOrEmpty(existingData)
							&& type != AmendmentTypeEnum.Current
							&& !string.Equals(existingSessionIdentifier, sessionIdentifier))
						{
							XmlElement historical = existingDataXml.CreateElement(ELEMENT_HISTORICAL);
							PopulateHistoricalFromCurrent(current, historical);
							existingDataXml.DocumentElement.AppendChild(historical);
						}

						current.SetAttribute(ATTRIBUTE_USER_ID, userId.ToString());
						current.SetAttribute(ATTRIBUTE_USER_NAME, userName);
						// The date is written in DateTime's default string form for the current
						// culture.
						current.SetAttribute(ATTRIBUTE_DATE_TIME, string.Format(ATTRIBUTE_DATE_TIME_FORMAT, whenAmended));
						current.SetAttribute(ATTRIBUTE_SESSION_IDENTIFIER, sessionIdentifier);
						// Stores the amendment text as given rather than its parsed form.
						current.InnerXml = amendmentData;
					}
				}

				// If neither input parsed, existingData comes back as it was, or as an empty
				// string when null.
				result = existingDataXml.HasChildNodes ? existingDataXml.OuterXml : existingData ?? string.Empty;
			}

			return result;
		}

		public static string GetEffectiveVersion(string data)
		{
			XmlDocument xml = GetXml(data);
			// Unwrapped or unparseable data is returned exactly as given.
			if (xml != null && xml.HasChildNodes && xml.FirstChild.HasChildNodes && xml.FirstChild.FirstChild.Name == ELEMENT_CURRENT)
			{
				return xml.FirstChild.FirstChild.InnerXml;
			}

			return data;
		}
		private static XmlNode PopulateHistoricalFromCurrent(XmlElement current, XmlElement historical)
		{
			// Copies user, name and date but not the session id, so snapshots carry no session.
			new[] { ATTRIBUTE_USER_ID, ATTRIBUTE_USER_NAME, ATTRIBUTE_DATE_TIME }.ToList()
				.ForEach(x => { historical.SetAttribute(x, current.GetAttribute(x)); });

			historical.InnerXml = current.InnerXml;

			return historical;
		}
		private static XmlDocument GetXml(string data)
		{
			var xml = new XmlDocument();
			try
			{
				// Null, empty or malformed text yields an empty document instead of an exception,
				// and callers test HasChildNodes to detect it.
				xml.LoadXml(data);
			}
			catch (Exception) { }
			return xml;
		}
	}
}
