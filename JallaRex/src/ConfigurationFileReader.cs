/*
 * Reads an XML settings file into a two-level dictionary that ignores case: each child element of
 * the named root becomes a section keyed by its element name. Inside a section, "add" children
 * give plain key/value strings and "setting" children give SettingsConfig objects holding a
 * default value and a security level. All the work happens in the constructor. If the file cannot
 * be loaded, Sections stays empty; if parsing fails partway, the error goes to ExceptionUtility
 * and the sections read so far are kept.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Melvoria.Utilities.IQLogUtility;

namespace JallaRex
{
    public class ConfigurationFileReader
    {
        public Dictionary<string, Dictionary<string, Object>> Sections { get; set; }

        public ConfigurationFileReader(String filepath, String rootname)
        {
            // Section names compare with InvariantCultureIgnoreCase, so "Logging" and "logging"
            // are the same key, and a second section with such a name makes Add throw, ending the
            // parse.
            Sections = new Dictionary<string, Dictionary<string, object>>(StringComparer.InvariantCultureIgnoreCase);
            try
            {
                var xDoc = new XmlDocument();
                xDoc.Load(filepath);

                try
                {
                    foreach (XmlNode xNode in xDoc.SelectNodes(String.Format("/{0}/*", rootname)))
                    {
                        var source = new Dictionary<string, Object>(StringComparer.InvariantCultureIgnoreCase);
                        // The section is added before its children are read, so a failure partway
                        // keeps this section with the entries added before the error.
                        Sections.Add(xNode.Name, source);

                        foreach (XmlNode xChild in xNode.SelectNodes("add"))
                        {
                            // A missing key or value attribute gives a null attribute whose Value
                            // access throws, and a duplicate key makes Add throw; either one stops
                            // the whole parse.
                            source.Add(xChild.Attributes["key"].Value, xChild.Attributes["value"].Value);
                        }

                        foreach (XmlNode xChild in xNode.SelectNodes("setting"))
                        {
                            var security = SettingSecurity.None;
                            // A missing attribute becomes "unset", which, like any unknown word,
                            // matches no case and keeps None; ToLower makes "Locked" and "LOCKED"
                            // both select Locked.
                            switch ((xChild.Attributes["security"] == null ? "unset" : xChild.Attributes["security"].Value).ToLower())
                            {
                                case "none":
                                    security = SettingSecurity.None;
                                    break;
                                case "session":
                                    security = SettingSecurity.Session;
                                    break;
                                case "locked":
                                    security = SettingSecurity.Locked;
                                    break;
                            }
                            var nameattribute = xChild.Attributes["name"];
                            if (nameattribute == null)
                            {
                                // This is caught by the inner catch below and passed to
                                // HandleContinue rather than leaving the constructor.
                                throw new Exception("Config file error: setting node must have a name attribute, configfile=" + filepath);
                            }
                            var settingname = nameattribute.Value;
                            var valuenode = xChild.Attributes["value"];
                            // Unlike an "add" entry, a setting without a value attribute is
                            // accepted with an empty default value.
                            var settingvalue = valuenode == null ? string.Empty : valuenode.Value;

                            // Settings share the section dictionary with "add" entries, so a
                            // setting name equal to an add key makes Add throw.
                            source.Add(settingname, new SettingsConfig
                            {
                                DefaultValue = settingvalue,
                                Security = security
                            });
                        }
                    }
                }
                catch (Exception xE)
                {
                    ExceptionUtility.HandleContinue(xE, ExceptionPolicies.LogAndContinue);
                }
            }
            catch (Exception)
            {
                // no well formed settings file found
                // sections left empty
            }

        }
    }
}
