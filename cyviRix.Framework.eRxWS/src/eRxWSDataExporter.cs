/*
 * Base class for exporters that prepare outbound prescription-message XML.
 * UpdateTransmissionConfiguration looks up a stored configuration by transmission type and copies
 * its client, machine, connection and login values onto the message's TransmissionConfiguration
 * element. ValidateIdentification fills in a missing prescriber HPI attribute from the prescriber
 * directory, keyed by SPI. IsValidDate is a loose date-shape test. The only shared state is the
 * formatting helper created in the constructor.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using log4net;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.InterfaceEngine.DralanoVault;

using cyviRix.Framework.eRxWS.Interface;
using cyviRix.FrameworkBO.Util;

using cyviRix.Prm.BusinessObject;
namespace cyviRix.Framework.eRxWS
{
    public abstract class eRxWSDataExporter<T> : GenericCorepointDataExporter

        where T : class
    {
        protected formatting _format;

        public eRxWSDataExporter()
            : base()
        {
            _format = new formatting();
        }

        #region -- protected methods --

        /// <summary>
        /// Only transmissionType drives the lookup. eRxWSClinicCenterUid appears only in the
        /// exception text thrown when no configuration is found.
        /// </summary>
        protected virtual void UpdateTransmissionConfiguration(ObjectContext p_oObjectContext, Guid eRxWSClinicCenterUid, string transmissionType, XmlDocument messageDocument, ILog logger)
        {
            TransmissionConfiguration oTransmissionConfiguration = Utils.GetTransmissionConfiguration(p_oObjectContext, transmissionType);
            if (oTransmissionConfiguration == null)
            {
                throw new System.Exception(string.Format("{0} is not config for reroute {1}", eRxWSClinicCenterUid, transmissionType));
            }
            // The "//" path takes the first TransmissionConfiguration element anywhere in the
            // document. The document must contain one; otherwise doc is null and the SetAttribute
            // calls below throw.
            XmlElement doc = (XmlElement)messageDocument.SelectSingleNode("//TransmissionConfiguration");
            doc.SetAttribute("CorepointClientID", oTransmissionConfiguration.CorepointClientID);
            doc.SetAttribute("CorepointMachineID", oTransmissionConfiguration.CorepointMachineID);
            doc.SetAttribute("CorepointInboundConnectionID", oTransmissionConfiguration.CorepointInboundConnectionID);
            doc.SetAttribute("CorepointOutboundConnectionID", oTransmissionConfiguration.CorepointOutboundConnectionID);
            doc.SetAttribute("CorepointUsername", oTransmissionConfiguration.CorepointUsername);
            doc.SetAttribute("CorepointPassword", oTransmissionConfiguration.CorepointPassword);
        }
        
        protected void ValidateIdentification(IDBContext dbContext, XmlElement element, ILog logger)
        {
            if (element == null)
            {
                return;
            }
            try
            {
                // update type "NPI" is HPI
                // get provider npi.
                string prescriberNPI = string.Empty;
                XmlElement elementProvider = (XmlElement)element.SelectSingleNode("Provider");
                if (elementProvider != null)
                {
                    prescriberNPI = elementProvider.GetAttribute("HPI");
                }
                // An existing HPI always wins over the directory value.
                if (!String.IsNullOrEmpty(prescriberNPI))
                    return;

                // npi for spi
                string spi = element.GetAttribute("SPI");
                using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString()))
                {
                    using (new ObjectContextUnloadType(objectContext, typeof(eRxWSSureScriptsPrescriberDirectory)))
                    {
                        DynamicQualifier qualifier = new DynamicQualifier();
                        qualifier.AppendCondition("SPI", DynamicQualifier.ComparisonType.Equal, spi);
                        eRxWSSureScriptsPrescriberDirectoryFactory oeRxWSSureScriptsPrescriberDirectoryFactory = new eRxWSSureScriptsPrescriberDirectoryFactory(objectContext);
                        FetchSpecification fetchSpec = new FetchSpecification(oeRxWSSureScriptsPrescriberDirectoryFactory.EntityMap);
                        // With FetchLimit 1 and no sort order, the row taken when several share an
                        // SPI is whichever the query returns first.
                        fetchSpec.FetchLimit = 1;
                        fetchSpec.Qualifier = qualifier.Qualifer;

                        eRxWSSureScriptsPrescriberDirectory eRxWSSureScriptsPrescriberDirectory = oeRxWSSureScriptsPrescriberDirectoryFactory.FindFirst(fetchSpec);
                        if (eRxWSSureScriptsPrescriberDirectory != null)
                        {
                            if (!eRxWSSureScriptsPrescriberDirectory.IsDBNullValue("NPI"))
                            {
                                elementProvider.SetAttribute("HPI", eRxWSSureScriptsPrescriberDirectory.NPI);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogError(logger, string.Format("Error occurs in {0}.", GetType().ToString()), ex);
            }
            return;
        }

        /// <summary>
        /// The pattern is an unanchored lookahead. It matches when the shape dddd-dd-dd appears
        /// anywhere in the string, so "x2000-99-99y" passes: only the shape is checked, not
        /// calendar validity. A null date makes Regex.IsMatch throw ArgumentNullException.
        /// </summary>
        protected bool IsValidDate(string date)
        {
            Regex regex = new Regex(@"(?=(?<date>\d{4}-\d{2}-\d{2}))");
            return regex.IsMatch(date);
        }

        #endregion -- protected methods --
    }
}
