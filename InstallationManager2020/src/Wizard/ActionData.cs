/*
 * Holds the attributes of one Choice element from the wizard flow XML, loaded either by menu and
 * action name or from a node the caller already has.
 */
using System;
using System.Xml;

namespace Wizard
{
	public class ActionData
	{
		public string Action { get; set; }
		public string Type { get; set; }
		public string DisplayName { get; set; }
		public string Folder { get; set; }
		public string FullPath { get; set; }
		public bool Optional { get; set; }

		public ActionData Load(XmlDocument xmlNavigation, string currentMenuName, string action)
		{
			var xn = xmlNavigation.SelectSingleNode("WizardFlow/MenuChoices[@name='" + currentMenuName + "']/Choice[@action='" + action + "']");
			return this.Load(xn);
		}

		public ActionData Load(XmlNode xn)
		{
			// Missing attributes become empty strings; optional is true only when its text is
			// "true" in any letter case, so "True" counts but "yes" does not.
			Action = xn.Attributes["action"] == null ? "" : xn.Attributes["action"].Value;
			DisplayName = xn.Attributes["displayName"] == null ? "" : xn.Attributes["displayName"].Value;
			Folder = xn.Attributes["folder"] == null ? "" : xn.Attributes["folder"].Value;
			FullPath = xn.Attributes["fullPath"] == null ? "" : xn.Attributes["fullPath"].Value;
			Optional = xn.Attributes["optional"] == null ? false : xn.Attributes["optional"].Value.ToLower().CompareTo("true") == 0;
			Type = xn.Attributes["type"] == null ? "" : xn.Attributes["type"].Value;

			return this;
		}
	}
}
