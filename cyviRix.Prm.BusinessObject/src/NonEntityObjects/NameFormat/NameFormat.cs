/*
 * Finds name-format list records through factories bound to the caller's object context, and turns
 * stored XML into template and type property objects. Template properties pair a Format string
 * with a list of arguments. Type properties hold the characters that delimit format items, a
 * matching regex, and the list of available items. Both XML methods here return null for null or
 * empty input rather than a default object, so callers must check the result before use.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NameFormat
{
	public class NameFormatRepository
	{
		/// <summary>
		/// Each call builds a new factory on the given context and looks the record up by uid.
		/// </summary>
		public static ListNameFormatType FindListNameFormatType(Neo.Core.ObjectContext objectContext, System.Guid nameFormatTypeUid)
		{
			var listNameFormatTypefactory = new Prm.BusinessObject.ListNameFormatTypeFactory(objectContext);
			return listNameFormatTypefactory.FindObject(nameFormatTypeUid);
		}

		public static ListNameFormat FindNameFormat(Neo.Core.ObjectContext objectContext, System.Guid nameFormatUid)
		{
			var nameFormatFactory = new Prm.BusinessObject.ListNameFormatFactory(objectContext);
			return nameFormatFactory.FindObject(nameFormatUid);
		}

		public static NameFormatTemplateProperties XmlToNameFormatTemplateProperties(string xml)
		{
			if (string.IsNullOrEmpty(xml))
				return null;

			NameFormatTemplateProperties xmlData = cyviRix.Framework.Xml.XElementObjectSerializer.FromXmlString<NameFormatTemplateProperties>(xml);
			return xmlData;
		}

		public static NameFormatTypeProperties XmlToNameFormatTypeProperties(string xml)
		{
			if (string.IsNullOrEmpty(xml))
				return null;

			NameFormatTypeProperties xmlData = cyviRix.Framework.Xml.XElementObjectSerializer.FromXmlString<NameFormatTypeProperties>(xml);
			return xmlData;
		}
	}

	#region NameFormatTemplateProperties

	[System.Serializable]
	[System.Xml.Serialization.XmlRoot("TemplateProperties")]
	public class NameFormatTemplateProperties
	{
		/// <summary>
		/// Calling Reset from the constructor gives every new instance an empty Format and a
		/// non-null Arguments list.
		/// </summary>
		public NameFormatTemplateProperties()
		{
			Reset();
		}

		public string Format { get; set; }

		public System.Collections.Generic.List<ArgumentData> Arguments { get; set; }

		/// <summary>
		/// Reset can be called again to clear an instance for reuse. It assigns a new Arguments
		/// list rather than emptying the old one, so a reference to the earlier list still holds
		/// the old items.
		/// </summary>
		public void Reset()
		{
			Format = "";
			Arguments = new System.Collections.Generic.List<ArgumentData>();
		}

		[System.Serializable]
		public class ArgumentData
		{
			public string Name { get; set; }

			public int Index { get; set; }

			public string Property { get; set; }

			public string PropertyAqn { get; set; }

			public string Method { get; set; }

			public string MethodAqn { get; set; }

			public string MethodArguments { get; set; }

			public string FormatString { get; set; }

			public string FormatAsObjectType { get; set; }

			public string DefaultValue { get; set; }
		}
	}
	#endregion

	#region NameFormatTypeProperties

	[System.Serializable]
	[System.Xml.Serialization.XmlRoot("TypeProperties")]
	public class NameFormatTypeProperties
	{
		/// <summary>
		/// Both members are created up front, so a new instance has a usable
		/// FindControlConfiguration and an empty FormatItems list. The delimiter and regex strings
		/// stay null until they are set.
		/// </summary>
		public NameFormatTypeProperties()
		{
			FindControlConfiguration = new FindControlConfigurationData();
			FormatItems = new System.Collections.Generic.List<FormatItem>();
		}

		public FindControlConfigurationData FindControlConfiguration { get; set; }

		public string FormatItemStartingCharacters { get; set; }

		public string FormatItemEndingCharacters { get; set; }

		public string ItemMatchRegex { get; set; }

		public System.Collections.Generic.List<FormatItem> FormatItems { get; set; }

		[System.Serializable]
		public class FormatItem
		{
			public string Name { get; set; }

			public string TooltipText { get; set; }

			public string Property { get; set; }

			public string PropertyAqn { get; set; }

			public string Method { get; set; }

			public string MethodAqn { get; set; }

			public string MethodArguments { get; set; }

			public string FormatString { get; set; }

			public string FormatAsObjectType { get; set; }

			public string DefaultValue { get; set; }
		}

		[System.Serializable]
		public class FindControlConfigurationData
		{
			public string Label { get; set; }

			public string FindTableName { get; set; }
		}
	}
	#endregion
}
