/*
 * Loads or creates document batches from a name/value parameter set and builds their display text
 * and export file names. For a new batch, Create stores the batch type and the parameters, which
 * ParametersToXml serializes to XML. The Parameters property parses that stored XML back into a
 * collection. Keys therefore come back as the element names ParametersToXml chose, not as the
 * caller passed them.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Xml;
using System.Xml.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The object representing a documentbatch
    /// </summary>
    /// <remarks>
    /// You should use this class to add code to the documentbatch.
    /// 
    /// Also added in this class should be things like intelligent defaults, overriding methods,
    /// implementing interfaces, or implementing objects.
    /// </remarks>
    public class DocumentBatch : DocumentBatchBase
    {
        protected internal DocumentBatch(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Leaves out whichever of the providers and measure parts is empty and wraps measures in
        /// brackets. It then appends CreatedDateTime as short date and short time in the current
        /// culture. If both parts are empty the result is an empty string, with no timestamp.
        /// </summary>
        public string DefaultDescription(string providers, string measureNames)
        {
            if (string.IsNullOrEmpty(providers) && string.IsNullOrEmpty(measureNames))
                return string.Empty;

            if (string.IsNullOrEmpty(providers))
                return $"[{measureNames}] {CreatedDateTime.ToShortDateString()} {CreatedDateTime.ToShortTimeString()}";

            if (string.IsNullOrEmpty(measureNames))
                return $"{providers} {CreatedDateTime.ToShortDateString()} {CreatedDateTime.ToShortTimeString()}";

            return $"{providers} [{measureNames}] {CreatedDateTime.ToShortDateString()} {CreatedDateTime.ToShortTimeString()}";
        }

        /// <summary>
        /// With providers "P1" and BatchType "X" this gives "P1 - X Summary"; an empty providers
        /// value drops the prefix and the dash.
        /// </summary>
        public string DefaultSummaryReportExportFilename(string providers)
        {
            if (string.IsNullOrEmpty(providers))
                return $"{BatchType} Summary";
            return $"{providers} - {BatchType} Summary";
        }

        public string DefaultPatientReportBatchExportFilename(string providers)
        {
            if (string.IsNullOrEmpty(providers))
                return $"{BatchType} Patient Reports";
            return $"{providers} - {BatchType} Patient Reports";
        }

        public NameValueCollection Parameters
        {
            get
            {
                // A new collection is built and the XML is parsed again on every read, so edits to
                // the returned collection are never stored back.
                NameValueCollection parameters = new NameValueCollection();
                if (string.IsNullOrEmpty(ReportParametersXml))
                    return parameters;

                XDocument doc = XDocument.Parse(ReportParametersXml);
                foreach (XElement ele in doc.Root.Elements())
                    parameters.Add(ele.Name.LocalName, ele.Value);

                return parameters;
            }
        }

        /// <summary>
        /// Type and parameters are set only on a newly created batch; a batch found by its
        /// DocumentBatchUid keeps its own. A uid that is not a valid Guid string throws
        /// FormatException.
        /// </summary>
        public static DocumentBatch Create(ObjectContext objectContext, string batchType, NameValueCollection parameters)
        {
            string uid = parameters.Get("DocumentBatchUid");
            DocumentBatch batch = null;
            
            // Was the DocumentBatchUid specified in the parameters?
            if (!string.IsNullOrEmpty(uid))
                batch = new DocumentBatchFactory(objectContext).FindObject(new Guid(uid));

            // If still null, create a new instance of the DocumentBatchUid
            if (batch == null)
            {
                if (!string.IsNullOrEmpty(uid))
                    batch = new DocumentBatchFactory(objectContext).CreateObject(new Guid(uid));
                else 
                    batch = new DocumentBatchFactory(objectContext).CreateObject();
                batch.BatchType = batchType;
                batch.ReportParametersXml = ParametersToXml(parameters);
            }

            return batch;
        }

        private static string ParametersToXml(NameValueCollection parameters)
        {
            string xml = "";

            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement("parameters"));
            foreach (string key in parameters.AllKeys)
            {
                XmlNode node;
                // Prefixes are stripped, so "MUII_Start" and "PQRS_Start" both become a Start
                // element, and Parameters then returns their values comma-joined under one name.
                // Bare MUII or PQRS keys become Dates.
                if (key.StartsWith("MUII_"))       // 5 chars
                    node = doc.CreateElement(key.Substring(5));
                else if (key.StartsWith("PQRS_")) // 5 chars
                    node = doc.CreateElement(key.Substring(5));
                else if (key == "MUII" || key == "PQRS")
                    node = doc.CreateElement("Dates");
                else
                    node = doc.CreateElement(key);
                node.InnerText = parameters[key];
                doc.DocumentElement.AppendChild(node);
            }
            xml = doc.OuterXml;
            return xml;
        }
    }
}
