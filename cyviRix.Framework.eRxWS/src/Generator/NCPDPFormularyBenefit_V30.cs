/*
 * Specialises the NCPDP formulary and benefit generator so that text-message field 10 is written
 * as a TextMessageType attribute with its control characters removed. Every other field is handled
 * by the base class.
 */
using cyviRix.Framework.Interfaces;
using log4net;
using System.Xml;

namespace cyviRix.Framework.eRxWS.Generator
{
    public class NCPDPFormularyBenefit_V30 : NCPDPFormularyBenefit
    {
        public NCPDPFormularyBenefit_V30(IDBContext dbContext, ILog logger, int rowsPerFormularyXML)
            : base(dbContext, logger, rowsPerFormularyXML)
        {
        }

        protected override void CreateCoverageInformationDetail_CoverageTextMessageElement(FormularyFileInfo formularyFileInfo, XmlWriter xw, int fieldIdx, string fieldValue)
        {
            // Returns straight after writing, so the base handler never sees field 10.
            if (fieldIdx == 10)
            {
                fieldValue = FormularyFileInfo.StripNonValidXMLCharacters(fieldValue);
                xw.WriteAttributeString(ToXMLTag("TextMessageType"), fieldValue);
                return;
            }

            base.CreateCoverageInformationDetail_CoverageTextMessageElement(formularyFileInfo, xw, fieldIdx, fieldValue);
        }
    }
}
