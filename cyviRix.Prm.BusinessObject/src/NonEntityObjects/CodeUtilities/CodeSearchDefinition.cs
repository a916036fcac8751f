/*
 * Holds a code search definition as an XML document, root/SearchDefinition, with a name attribute
 * and SearchAttribute elements keyed by their field attribute. Subclasses read and write fields as
 * text, booleans or lists of SpecifiedCode elements built from DxDto values, and ToXml serializes
 * the whole document. Lookups create missing nodes, so even reads can add empty elements or
 * attributes to the output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using cyviRix.Framework.Xml;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.CodeUtilities
{
	public abstract class CodeSearchDefinition
	{
		private XmlDocument _document;

		protected CodeSearchDefinition()
		{
			initialize();
		}

		/// <summary>
		/// Builds the empty skeleton &lt;root&gt;&lt;SearchDefinition/&gt;&lt;/root&gt;. Reset
		/// calls this again, discarding the name and every search attribute.
		/// </summary>
		private void initialize()
		{
			_document = new XmlDocument();

			XmlElement element = _document.CreateElement("root");
			_document.AppendChild(element);

			XmlElement searchDefinition = _document.CreateElement("SearchDefinition");
			_document.DocumentElement.AppendChild(searchDefinition);
		}

		public void Reset()
		{
			initialize();
		}

		protected CodeSearchDefinition(string xml)
			: this()
		{
			if (!String.IsNullOrEmpty(xml))
			{
				// Loaded XML replaces the skeleton, so it needs a document element with a
				// SearchDefinition child, or the name and attribute lookups fail.
				_document.LoadXml(xml);
			}
		}

		public string Name
		{
			get { return getNameAttribute(); }
			set { setNameAttribute(value); }
		}

		public abstract string DefaultName { get; }

		public bool IsDefined
		{
			// Reading the name adds an empty name attribute when none exists, and an empty name
			// counts as not defined.
			get { return !String.IsNullOrEmpty(getNameAttribute()); }
		}

		protected void setSearchAttribute(String field, String value)
		{
			XmlNode node = getSearchAttributeAsNode(field);			

			// Setting InnerText replaces any child elements, such as SpecifiedCode entries, with
			// plain text.
			node.InnerText = value;
		}

		protected String getSearchAttribute(String field)
		{
			XmlNode node = getSearchAttributeAsNode(field);

			// A field never set returns an empty string, after an empty SearchAttribute has been
			// added.
			return node.InnerText;
		}

		protected bool getSearchAttributeAsBoolean(String field, bool defaultValue)
		{
			String value = getSearchAttribute(field);
			bool returnValue;
			// Accepts True or false in any letter case. Empty or other text, such as "yes", gives
			// defaultValue.
			bool isParsed = Boolean.TryParse(value, out returnValue);

			return isParsed ? returnValue : defaultValue;
		}

		protected List<DxDto> getSpecifiedCodeList(String field)
		{
			List<DxDto> specifiedCodes = new List<DxDto>();

			XmlNode searchAttrSpecifiedCodes = getSearchAttributeAsNode(field);

			if (searchAttrSpecifiedCodes != null)
			{
				XmlNodeList specifiedCodeList = _document.DocumentElement.SelectNodes("//SearchAttribute[@field='SpecifiedCodes']/SpecifiedCode");
				if (specifiedCodeList.Count > 0)
				{
					foreach (XmlNode specifiedCodeNode in specifiedCodeList)
					{
						long lexicalTmp = 0;
						// A lexical value of 0 or unparsable text becomes null. parentLexicalCode
						// keeps 0 and turns only unparsable text into null, and absent attributes
						// give null strings.
						DxDto dxCode = new DxDto
						{
							LexicalCodeNull = long.TryParse(specifiedCodeNode.Attributes?["lexical"]?.Value, out lexicalTmp) && lexicalTmp != 0 ? (long?)lexicalTmp : null,
							Code10 = specifiedCodeNode.Attributes?["icd10"]?.Value,
							Code9 = specifiedCodeNode.Attributes?["icd09"]?.Value,
							CodeDescription = specifiedCodeNode.Attributes?["description"]?.Value,
							ParentLexicalCodeNull = long.TryParse(specifiedCodeNode.Attributes?["parentLexicalCode"]?.Value, out var parentLexicalCodeTmp) ? (long?)parentLexicalCodeTmp : null,
							PrimaryLexicalDescription = specifiedCodeNode.Attributes?["lexicalDescription"]?.Value
						};
						specifiedCodes.Add(dxCode);
					}
				}
			}

			return specifiedCodes;
		}

		/// <summary>
		/// Sets Diagnosis codes
		/// </summary>
		protected void SetSpecifiedCodeList(List<DxDto> specifiedCodes)
		{
			XmlNode searchAttrSpecifiedCodes = getSearchAttributeAsNode("SpecifiedCodes");

			if (searchAttrSpecifiedCodes == null)
			{
				searchAttrSpecifiedCodes = addSearchAttribute("SpecifiedCodes");
			}

			// The // path searches the whole document, so every SpecifiedCode element is removed
			// before the new list is written.
			XmlNodeList specifiedCodeList = searchAttrSpecifiedCodes.SelectNodes("//SpecifiedCode");

			foreach (XmlNode specifiedCodeNode in specifiedCodeList)
			{
				specifiedCodeNode.ParentNode.RemoveChild(specifiedCodeNode);
			}

			foreach (DxDto dxCode in specifiedCodes)
			{
				XmlElement specifiedCodeElement = _document.CreateElement("SpecifiedCode");
				XmlUtil.SetAttributeValue(specifiedCodeElement, "lexical", dxCode.LexicalCodeNull);
				specifiedCodeElement.SetAttribute("icd10", dxCode.Code10);
				specifiedCodeElement.SetAttribute("icd09", dxCode.Code9);
				specifiedCodeElement.SetAttribute("description", dxCode.CodeDescription);

				XmlUtil.SetAttributeValue(specifiedCodeElement, "parentLexicalCode", dxCode.ParentLexicalCodeNull);
				XmlUtil.SetAttributeValue(specifiedCodeElement, "lexicalDescription", dxCode.PrimaryLexicalDescription);

				searchAttrSpecifiedCodes.AppendChild(specifiedCodeElement);
			}
		}

		private XmlNode getSearchAttributeAsNode(String field)
		{
			// field sits inside a single-quoted XPath literal, so it must not contain an
			// apostrophe. The first match anywhere in the document is used, otherwise a new one is
			// created.
			String selectField = "//SearchAttribute[@field='" + field + "']";
			XmlNode target = _document.DocumentElement.SelectSingleNode(selectField);

			if (target == null)
			{
				target = addSearchAttribute(field);
			}

			return target;
		}

		private XmlElement addSearchAttribute(String field)
		{
			XmlElement element = _document.CreateElement("SearchAttribute");
			XmlAttribute attribute = _document.CreateAttribute("field");
			attribute.Value = field;
			element.Attributes.Append(attribute);

			// New attributes go under the SearchDefinition child of the document element.
			XmlNode searchDefinition = _document.DocumentElement.SelectSingleNode("SearchDefinition");
			searchDefinition.AppendChild(element);

			return element;
		}

		private void setNameAttribute(String value)
		{
			XmlAttribute name = getNameAttribute(_document);
			name.Value = value;
		}

		private string getNameAttribute()
		{
			XmlAttribute name = getNameAttribute(_document);
			return name.Value;
		}

		public static string GetName(string xml)
		{
			if (string.IsNullOrEmpty(xml))
			{
				return string.Empty;
			}
			// Parses a separate document, so this instance is untouched. Malformed xml throws, and
			// a missing name is created there and reads as an empty string.
			XmlAttribute attribute = getNameAttribute(xml);
			if (attribute == null) return null;
			return attribute.Value;
		}

		private static XmlAttribute getNameAttribute(string xml)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(xml);
			return getNameAttribute(document);
		}

		private static XmlAttribute getNameAttribute(XmlDocument document)
		{
			XmlNode searchDefinition = document.DocumentElement.SelectSingleNode("SearchDefinition");
			XmlAttribute name = searchDefinition.Attributes["name"];

			if (name == null)
			{
				name = document.CreateAttribute("name");
				searchDefinition.Attributes.Append(name);
			}

			return name;
		}

		public string ToXml()
		{
			// Output includes nodes created by earlier reads, such as empty SearchAttribute
			// elements or an empty name.
			return _document.InnerXml;
		}
	}
}
