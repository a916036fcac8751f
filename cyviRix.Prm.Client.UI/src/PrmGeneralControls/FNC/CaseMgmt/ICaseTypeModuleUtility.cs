using System;
using System.Linq;
using System.Xml;

using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using FarPoint.Win.Spread;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt
{
    /// <summary>
    /// Utility to support the implementation of CaseTypeModules
    /// </summary>
    /// <remarks>
    /// By convention, each CaseTypeModule must have a class of this name in the CaseMgmt Namespaace
    /// </remarks>
    public class ICaseTypeModuleUtility
    {
        public ICaseTypeModuleUtility()
        {
        }

        /// <summary>
        /// Adds to the saved layout any named Control from the source that it lacks. Controls
        /// already in the saved layout are left as they are, so their stored attributes are kept.
        /// </summary>
        public static string DiscoverNewControls(string strDocToUpdate, string strDocSource)
        {
            string retStr = "";

            try
            {
                XmlNode nFind = null;

                // If target document is empty, just return the source as the result
                if (strDocToUpdate == null || strDocToUpdate.Length == 0)
                {
                    // The source is returned unchanged, null included.
                    retStr = strDocSource;
                }
                else

                // If source document text is empty, just return it as the target
                if (strDocSource != null && strDocSource.Length > 0)
                {
                    XmlDocument xSource = new XmlDocument();
                    xSource.LoadXml(strDocSource);

                    XmlDocument xTarget = new XmlDocument();
                    xTarget.LoadXml(strDocToUpdate);

                    XmlNodeList xnlSource = xSource.GetElementsByTagName("Control");
                    XmlNodeList xnlTarget = xTarget.GetElementsByTagName("Control");

                    foreach (XmlNode nSource in xnlSource)
                    {
                        // Controls with no Name, or an empty one, cannot be matched and are
                        // skipped.
                        if (nSource != null && nSource.Attributes["Name"] != null && nSource.Attributes["Name"].Value != "")
                        {
                            // Find the item in the Target document
                            nFind = xTarget.SelectSingleNode("descendant::Control[@Name='" + nSource.Attributes["Name"].Value + "']");
                            // If not found in target document, create it 
                            if (nFind == null)
                            {
                                XmlElement e = xTarget.CreateElement("Control");
                                // Copy the attributes from the Source document to the Target document
                                foreach (XmlAttribute xa in nSource.Attributes)
                                {
                                    // Source attributes are copied first, so a Display or Label
                                    // taken from the source wins over the defaults below.
                                    e.SetAttribute(xa.Name, xa.Value);
                                }

                                // Some attributes need defaults
                                if (e.Attributes["Display"] == null)
                                {
                                    e.SetAttribute("Display", "True");
                                }

                                if (e.Attributes["Label"] == null)
                                {
                                    e.SetAttribute("Label", "");
                                }

                                // New controls go under the root element, however they were nested
                                // in the source. A name repeated in the source is added only once,
                                // because the later lookup finds the copy appended here.
                                xTarget.DocumentElement.AppendChild(e);
                            }
                        }
                    }

                    retStr = xTarget.OuterXml;
                }
                else
                {
                    retStr = strDocToUpdate;
                }
            }
            catch (Exception)
            {
                // Malformed XML in either document, or any other failure, yields an empty string,
                // not the saved layout.
                return "";
            }

            return retStr;
        }

        public static XmlElement GetData(XmlDocument xDoc, Guid visitUid, string dataTag)
        {

            XmlDocument xData = xDoc;

            if (xData != null)
            {
                // The Guid is matched in its default lowercase hyphenated form, and only the first
                // matching Row is used.
                XmlNodeList xnl = xData.SelectNodes("/CaseTypeModule/Row[@VisitUid='" + visitUid.ToString() + "']");

                if (xnl.Count > 0)
                {
                    // dataTag is evaluated relative to the Row. This returns null when nothing
                    // matches, and the cast throws if it selects a non-element node.
                    return (XmlElement)xnl[0].SelectSingleNode(dataTag);
                }
            }

            return null;
        }
    }
}
