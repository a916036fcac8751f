/*
 * Institutional 837 creators for this client. Creator_Inst_GARVIVEX adds nothing to its base.
 * I837Creator_MedicareA chooses its own claim stored procedure and overrides SV2, which writes one
 * institutional service line segment from an XML line node and requires a revenue code.
 */
using System;

using ASCX12N837;

using cyviRix.Framework.Util;

using System.Xml;


namespace TorvoLio.GARVIVEXApplicationServer
{
    #region Creator_Inst_GARVIVEX
    public class Creator_Inst_GARVIVEX : EDI837Creator.Creator_Inst
    {




    }
    #endregion

    #region I837Creator_MedicareA
    public class I837Creator_MedicareA : EDI837Creator.Inst_837Creator
    {


        public I837Creator_MedicareA(EDI837Creator.IXML837AdapterLogger myEventLog)
            : base(myEventLog)
        {
            // Set after the base constructor has run, so it replaces any value the base assigns.
            claimStoredProcedure = "AR_genXMLClaims_Inst_MA";
        }
        #region SV2

        public override void SV2(DataSegmentContainer segmentContainer, XmlNode Node, XmlNode claimNode)
        {

            // The segment is closed through the container only at the end, so if anything throws,
            // the segment is never added to the container's segment count.
            try
            {
                //OpenDataSegment SV2 - Institutional Service Line
                DataSegment segment = segmentContainer.openDataSegment("SV2");

                //Revenue Code
                string revenueCode = getNodeValue(Node, "revenueCode");
                // PCS is trimmed for the error messages below; a null node value is treated as empty.
                string PCS = getNodeValue(Node, "proc");
                // A missing revenue code is both queued as a claim error and thrown, so the
                // service line stops here.
                if (revenueCode == null || revenueCode == "")
                {
                    revenueCode = "";
                    addClaimError("E", "SV2 - Revenue Code Missing (" + (PCS ?? "").Trim() + ")");
                    throw new ASCX12N837.RequiredValueAbsentException("Reveude Code (" + (PCS ?? "").Trim() + ")");
                }

                //SV201- Composite Medical Procedure Identifier
                CompositeDataElement cde = segment.openCompositeDataElement();
                // The SV201 composite carries only the revenue code.
                cde.addIDDataElement("revenueCode", revenueCode, true, "SV201-1", "Revenue Code", 1, 48);
                segment.closeCompositeDataElement(cde);

                cde = segment.openCompositeDataElement();
                // This second composite holds the qualifier, the procedure code and up to four
                // modifiers; its description part is always empty.
                cde.addIDDataElement("procCodeType", getNodeValue(Node, "procCodeType"), true, "SV202-1", "Product or Service ID Qualifier", 2, 2);
                cde.addANDataElement("proc", PCS, true, "SV201-2", "Procedure Code", 1, 48);
                cde.addANDataElement("procM1", getNodeValue(Node, "procM1"), false, "SV202-3", "Procedure Modifier", 2, 2);
                cde.addANDataElement("procM2", getNodeValue(Node, "procM2"), false, "SV202-4", "Procedure Modifier", 2, 2);
                cde.addANDataElement("procM3", getNodeValue(Node, "procM3"), false, "SV202-5", "Procedure Modifier", 2, 2);
                cde.addANDataElement("procM4", getNodeValue(Node, "procM4"), false, "SV202-6", "Procedure Modifier", 2, 2);
                cde.addANDataElement("SV2 N/U", "", false, "SV202-7", "Description", 1, 80);
                segment.closeCompositeDataElement(cde);

                //Line Item Charge Amount
                segment.addRDataElement("charge", getNodeValue(Node, "charge"), true, "SV203 Line", "Line Item Charge Amount", 1, 18);


                //Unit Type
                addIDDataElement(segment, "unitType", getNodeValue(Node, "unitType"), true, "SV204 Line", "Unit or Basis for Measurement Code", 2, 2);


                // Units of Service
                segment.addRDataElement("units", getNodeValue(Node, "units"), true, "SV205 Line", "Service Unit Count", 1, 15);

                //Unit Rate - Not Used
                addIDDataElement(segment, "unitRate", "", false, "SV206 Line", "Unit Rate (Service Line Rate)", 1, 10);


                //Non-Covered Amount
                addIDDataElement(segment, "nonCoveredAmount", "", false, "SV207 Line", "Non-Covered Amount", 1, 18);

                // Like the unit type and the other unused elements, SV208 to SV210 are written
                // empty and optional through the class's own addIDDataElement helper rather than
                // the segment's method.
                addIDDataElement(segment, "SV2 N/U", "", false, "SV208", "Yes/No Condition or Response Code", 1, 1);
                addIDDataElement(segment, "SV2 N/U", "", false, "SV209", "Nursing Home Residential Status Code", 1, 1);
                addIDDataElement(segment, "SV2 N/U", "", false, "SV210", "Level of Care Code", 1, 1);


                //CloseDataSegment SV2 
                segmentContainer.closeDataSegment(segment);
            }
            catch (ASCX12N837.Exception e)
            {
                // Attaches the segment name and description to the exception, and the bare throw
                // keeps the original stack trace.
                e.dataSegment = "SV2";
                e.dataSegmentDescription = "INSTITUTIONAL SERVICE LINE";
                throw;
            }
        }
        #endregion


    }
    #endregion

}
