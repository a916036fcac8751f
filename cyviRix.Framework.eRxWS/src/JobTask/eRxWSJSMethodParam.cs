/*
 * Parses the XML string a job receives as its parameter and exposes the pieces as read-only
 * properties. The constructor keeps the raw string and defaults the three text values to empty.
 * When the string is non-empty, it reads the first RootTag element. If that element has a
 * RequestDate attribute, only RequestDate is filled. Otherwise, when a DataFilePath element
 * exists, the root tag text, data file path and implementation version are read instead. Job tasks
 * build one of these per run and hand it to their processing step.
 */
using System;
using System.Xml;

namespace cyviRix.Framework.eRxWS.JobTask 
{
    public class eRxWSJSMethodParam
    {
        private string m_sRootTag;
        private string m_sDataFilePath;
        private string m_sSureScriptsImplementationVersion;

        /// <summary>
        /// Stays null unless the RootTag element carries a RequestDate attribute.
        /// </summary>
        private DateTime? _requestDate;
        private string _methodParam;
        public eRxWSJSMethodParam(string p_sParam)
        {
            _methodParam = p_sParam;

            m_sRootTag = "";
            m_sDataFilePath = "";
            m_sSureScriptsImplementationVersion = "";
            if (!string.IsNullOrEmpty(p_sParam))
            {
                XmlDocument objXmlParam = new XmlDocument();
                // Malformed XML throws here, and the exception goes to the caller.
                objXmlParam.LoadXml(p_sParam);
                XmlElement objEle = (XmlElement)objXmlParam.SelectSingleNode("//RootTag");
                
                // The two branches exclude each other: with a RequestDate present, the file values
                // stay empty even if a DataFilePath element exists.
                if (objEle.HasAttribute("RequestDate"))
                {
                    // DateTime.Parse uses the current culture and throws FormatException on text
                    // it cannot read.
                    _requestDate = DateTime.Parse(objEle.GetAttribute("RequestDate"));
                }
                else if (objXmlParam.SelectSingleNode("//DataFilePath") != null)
                {
                   // Trimming keeps whitespace around the element text out of the values that
                   // later reach file and interface settings.
                   m_sRootTag = objEle.InnerText.Trim();
                   m_sDataFilePath = objXmlParam.SelectSingleNode("//DataFilePath").InnerText.Trim();
                   m_sSureScriptsImplementationVersion = objXmlParam.SelectSingleNode("//SureScriptsImplementationVersion").InnerText.Trim();
                }
            }
        }

        public string RootTag
        {
            get { return m_sRootTag; }
        }
        public string DataFilePath
        {
            get { return m_sDataFilePath; }
        }
        public string SureScriptsImplementationVersion
        {
            get { return m_sSureScriptsImplementationVersion; }
        }

        public DateTime? RequestDate
        {
            get { return _requestDate; }
        }

        public string MethodParam
        {
            get { return _methodParam; }
        }
        /// <summary>
        /// Returns an empty string whatever the parameter contains.
        /// </summary>
        public string ExportDataProcessor
        {
            get { return string.Empty; }
        }
    }
}
