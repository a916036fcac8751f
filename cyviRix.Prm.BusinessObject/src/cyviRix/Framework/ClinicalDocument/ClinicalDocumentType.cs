using System;
using System.Xml;
using cyviRix.Framework.ClinicalDocument;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Util.ChartDocParsing
{
    /// <summary>
    /// The kinds of XML chart document the viewers know a stylesheet for.
    /// </summary>
    public enum XMLChartDocumentType
    {
        Unknown = 0,
        CCR = 1,
        C32 = 2,
        CCDA = 3
    }

    /// <summary>
    /// Tells the kind of an XML chart document and the Cat1 document type (rule measure) that holds its stylesheet.
    /// </summary>
    public static class ClinicalDocumentType
    {
        private const string CcrRoot = "ContinuityOfCareRecord";

        /// <summary>
        /// A CDA document that is neither a C32 nor a C-CDA CCD is shown with the C-CDA stylesheet.
        /// </summary>
        public static XMLChartDocumentType DetermineDocumentTypeFromXml(string xml)
        {
            if (string.IsNullOrWhiteSpace(xml))
                return XMLChartDocumentType.Unknown;
            var checker = new ClinicalDocumentTypeChecker(xml);
            if (checker.IsCcdTypeDocument())
                return checker.IsC32CcdDocument() && !checker.IsCcdaCCdDocument() ? XMLChartDocumentType.C32 : XMLChartDocumentType.CCDA;
            try
            {
                var document = new XmlDocument { XmlResolver = null };
                document.LoadXml(xml.TrimStart('\uFEFF'));
                if (document.DocumentElement?.LocalName == CcrRoot)
                    return XMLChartDocumentType.CCR;
            }
            catch (XmlException)
            {
            }
            return XMLChartDocumentType.Unknown;
        }

        /// <summary>
        /// The rule measure that configures the type; Guid.Empty where none is known.
        /// </summary>
        public static Guid ToDocumentTypeId(XMLChartDocumentType docType)
        {
            return docType == XMLChartDocumentType.CCDA ? SystemGuid.ListRuleMeasureCcdaCcdDocumentTypeUid : Guid.Empty;
        }
    }
}
