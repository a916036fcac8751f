/*
 * Reads a formatting template's TemplateParameters XML into header-template, page-number and logo
 * settings. The getters return only the field defaults until ParseTemplateParameters has been
 * called. Each setting is replaced only when the XML holds an accepted value.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;

using System.Xml;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListFormattingTemplate"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListFormattingTemplate entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListFormattingTemplate anInstance = 
	///			(ListFormattingTemplate) context.GetObject(typeof(ListFormattingTemplate), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public class ListFormattingTemplate : ListFormattingTemplateBase
	{	
		#region Constructor
		protected internal ListFormattingTemplate(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}

		#endregion

		bool excludeLogo = false;
		Guid headerTemplateUid = Guid.Empty;

		string pageNumberLocation = "Top Right";
		string pageNumberStyle = "xxx of yyy";

		/// <summary>
		/// A parsed location or style is taken only on an exact, case-sensitive match with one of
		/// these entries. Otherwise the current value stays.
		/// </summary>
		public static String[] PageNumberLocations = new string[] { "Top Left", "Top Center", "Top Right", "Bottom Left", "Bottom Center", "Bottom Right" };
		public static String[] PageNumberStyles = new string[] { "Page xxx of yyy", "xxx of yyy", "- xxx of yyy -" };

		public Guid HeaderTemplateUid
		{
			get { return headerTemplateUid; }
		}

		public String PageNumberLocation
		{
			get { return pageNumberLocation; }
		}

		public String PageNumberStyle
		{
			get { return pageNumberStyle; }
		}

		public bool SuppressLogo
		{
			get { return excludeLogo; }
		}

		public void ParseTemplateParameters()
		{
			XmlDocument xmld = new XmlDocument();

			// Empty or malformed TemplateParameters makes LoadXml throw. A document without a
			// TemplateParameters element leaves every field unchanged.
			xmld.LoadXml(TemplateParameters);
			XmlNode node = xmld.SelectSingleNode("//TemplateParameters");
			if (node != null)
			{
				XmlNode newNode2 = node.SelectSingleNode("HeaderTemplateFindControl");
				if (newNode2 != null)
				{
					// The Guid constructor throws FormatException on text that is not a Guid. An
					// empty Guid keeps the previous header template.
					Guid tempHeaderTemplateUid = new Guid(newNode2.InnerText);
					if (tempHeaderTemplateUid != Guid.Empty)
					{
						headerTemplateUid = tempHeaderTemplateUid;
					}
				}

				newNode2 = node.SelectSingleNode("PageNumberLocation");

				if (newNode2 != null)
				{
					for (int i = 0; i < PageNumberLocations.Length; i++)
					{
						if (PageNumberLocations[i].Equals(newNode2.InnerText))
						{
							pageNumberLocation = PageNumberLocations[i];
							break;
						}
					}
				}

				newNode2 = node.SelectSingleNode("PageNumberStyle");

				if (newNode2 != null)
				{
					for (int i = 0; i < PageNumberStyles.Length; i++)
					{
						if (PageNumberStyles[i].Equals(newNode2.InnerText))
						{
							pageNumberStyle = PageNumberStyles[i];
							break;
						}
					}
				}

				// Unlike the other settings, the logo flag is reset on every parse. Only the exact
				// text True sets it; any other text, or a missing element, clears it.
				XmlNode excludeLogoNode = node.SelectSingleNode("ExcludeLogo");
				if (excludeLogoNode != null)
				{
					if (excludeLogoNode.InnerText == "True")
					{
						excludeLogo = true;
					}
					else
					{
						excludeLogo = false;
					}
				}
				else
				{
					excludeLogo = false;
				}
			}
		}	
	}
}
