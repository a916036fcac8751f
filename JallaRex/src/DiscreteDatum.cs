/*
 * Converts a dictionary of DiscreteDatum keyed by Code to and from an XML string with a
 * DiscreteData root holding one Datum element per entry. DevicePlugin.OnReportReady writes it into
 * the report's DiscreteData field, and the DeviceReportInfo.DiscreteData setter parses it back.
 * Name, Description, Code and SynopsisOrder are attributes and Value is element text, so a null
 * order or value is written as empty and comes back as a null order and an empty value.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace JallaRex
{
	/// <summary>DiscreteDatum</summary>
	public partial class DiscreteDatum
	{
		public static string WriteDiscreteDataXML(Dictionary<string, DiscreteDatum> dict)
		{
			// A null dictionary gives null, not an empty DiscreteData document.
			if(dict == null)
				return null;

			using (System.IO.StringWriter sw = new System.IO.StringWriter())
			{
				using (XmlTextWriter xw = new XmlTextWriter(sw))
				{
					// Passing true writes standalone="yes", and because the writer wraps a
					// StringWriter the declaration names UTF-16.
					xw.WriteStartDocument(true);
					xw.Formatting = Formatting.Indented;
					xw.Indentation = 2;

					// loop thru DiscreteDatum objects and serialize each: <Datum Name="X" Description="Z" Code="Y" SynopsisOrder="N">{Value}</Datum>
					xw.WriteStartElement("DiscreteData");
					{
						foreach (var kvp in dict)
						{
							xw.WriteStartElement("Datum");
							xw.WriteStartAttribute("Name");
							xw.WriteString(kvp.Value.Name);
							xw.WriteEndAttribute();
							xw.WriteStartAttribute("Description");
							xw.WriteString(kvp.Value.Description);
							xw.WriteEndAttribute();
							xw.WriteStartAttribute("Code");
							xw.WriteString(kvp.Value.Code);
							xw.WriteEndAttribute();
							xw.WriteStartAttribute("SynopsisOrder");
							{
								var so = kvp.Value.SynopsisOrder;
								// An order of 3 is written as "3", while null becomes "", which
								// TryParse rejects on reading, restoring null.
								xw.WriteString(so==null? string.Empty: so.ToString());
							}
							xw.WriteEndAttribute();
							{
								var val = kvp.Value.Value;
								xw.WriteString(val == null ? string.Empty : val.ToString());
							}
							xw.WriteEndElement();
						}
					}
					xw.WriteEndElement(); //DiscreteData element
					
					xw.WriteEndDocument();
					xw.Close();
				}
				return sw.ToString();
			}
		}

		/// <summary>
		///  Deserializes the specified XML into a DiscreteDatum Dictionary object.
		/// </summary>
		/// <param name="xmlstr">The XML string.</param>
		/// <returns>New Dictionary</returns>
		public static Dictionary<string, DiscreteDatum> ParseDiscreteDataXML(string xmlstr)
		{
			Dictionary<string, DiscreteDatum> dic = null;
			try
			{
				// Null or empty input returns null, not an empty dictionary.
				if (xmlstr != null && xmlstr != string.Empty)
				{
					XmlDocument xdoc = new XmlDocument();
					xdoc.LoadXml(xmlstr);

                    var nodes = xdoc.SelectNodes("/DiscreteData/Datum");

					dic = new Dictionary<string, DiscreteDatum>();
					// Unparsable XML ends in the catch with null, but a missing attribute or a
					// repeated Code inside this loop stops it and returns the entries added so
					// far.
					foreach (XmlNode xn in nodes)
					{
						var dd = new DiscreteDatum();
						dd.Name = xn.Attributes["Name"].Value;
						dd.Code = xn.Attributes["Code"].Value;
						if (dd.Code == string.Empty) // fixup older data (4.6-) which didn't have a "Code" to be the same as the "Name"
							dd.Code = dd.Name;
						dd.Description = xn.Attributes["Description"].Value;
						Int16 so;
						if (Int16.TryParse(xn.Attributes["SynopsisOrder"].Value, out so))
							dd.SynopsisOrder = so;
						dd.Value = xn.InnerText;
						dic.Add(dd.Code, dd);
					}
				}
			}
			catch (Exception)
			{
				// return nothing
			}
			return dic;
		}
    }
}
