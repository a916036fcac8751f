/*
 * Turns claim XML into institutional 837 service-line loops (2400, 2410, 2420E, 2430) and into
 * helpers that each write one segment. loop2400 walks the claim's PROC nodes and writes these for
 * each line: LX, SV2, a service DTP, REF, an optional tax AMT and an optional 2410 drug loop. When
 * the current payer is not first in insurance order, it also writes a 2430 adjudication loop for
 * each qualifying other payer. Each loop method opens a loop on the container, queues any
 * ASCX12N837.Exception on that loop and closes it. Segment helpers tag errors with the segment
 * name and description and rethrow them to the enclosing loop. Shared instance state read here
 * includes currentPayerInsuranceOrder, OtherPayerNodes, CalculateTax, scrubXml and
 * currentFileAsGroup.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System;
using System.Linq;
using ASCX12N837;
using cyviRix.Prm.BusinessObject;

namespace EDI837Creator
{
	public abstract partial class XML837_Inst_Adapter : XML837AdapterCommon
	{
        /// <summary>
        /// Node is the claim node whose PROC children are the service lines, and line position i is
        /// used both as the LX number and as the index passed to Loop2410. OtherPayerProcs is not
        /// read here; other-payer data comes from the shared OtherPayerNodes list.
        /// </summary>
        public virtual void loop2400(DataSegmentContainer segmentContainer, XmlNode Node, XmlNode OtherPayerProcs)
		{
			//Service Lines
			logMessage("2400AA-Service Lines");
		    string serviceDateEnd;

		    string qualifier;
		    // Every segment below is written into this loop, and it is closed after the try/catch,
		    // so an ASCX12N837.Exception still leaves the loop closed with its errors queued.
		    loop loop2400 = segmentContainer.openLoop("2400", "Service Lines", null, null);
			try
			{
				 
				// A claim with no PROC children records a claim error and throws at once, so the
				// loop is closed empty with only that exception queued.
				XmlNodeList procedureNodes = Node.SelectNodes("PROC");
				if (procedureNodes.Count <= 0)
				{
					addClaimError("E",
						"Loop2400 - No Procedures Found. (PROC Nodes Absent)");
					throw new RequiredValueAbsentException(
						"No Procedures Found. (PROC Nodes Absent)", "SV1",
						"Procedures");
				}

				// Created once before the line loop and passed to every line's
				// AddLineItemControlREF call, so its contents persist from one service line to the
				// next.
				List<string> piClaimNos = new List<string>();
				for (int i = 0; i < procedureNodes.Count; i++)
				{
				    
                    // When scrubError reports this setting for "1", a charge equal to the exact
                    // text "0.00" is rejected. Other spellings of zero, such as "0", do not match
                    // this test.
                    if (scrubError(scrubXml, "Allow zero dollar fees", "1"))
				    {
                        string charge = getNodeValue(procedureNodes.Item(i), "charge");
                        if (charge == "0.00")
                        {
                            addClaimError("E",
                            "Loop2400 - Procedure Charge Cannot be Zero.");
                            ASCX12N837.Exception err = new ASCX12N837.Exception("Procedure Charge Zero.");
                            throw err;
                        }
                    }

					// LX numbering is 1-based: the first PROC node gets LX01 = 1, the second 2,
					// and so on.
					LX(loop2400, i + 1);

					string proc = getNodeValue(procedureNodes.Item(i), "proc");
				    string lineControlNo = getNodeValue(procedureNodes.Item(i), "lineControlNo");
				    string sProcUId = getNodeValue(procedureNodes.Item(i), "ProcID");
					SV2(loop2400, procedureNodes.Item(i), Node);

				    // A service end date of at least 6 characters switches the date to a range.
				    // For example, an 8-character end value gives RD8, so DTP writes serviceDate
				    // and serviceDateEnd as one range. A blank or missing end value gives D8, and
				    // only serviceDate is written.
				    serviceDateEnd = getNodeValue(procedureNodes.Item(i), "serviceDateEnd");
				    if (serviceDateEnd != null && serviceDateEnd != "" && serviceDateEnd.Length >= 6)
				    {
				        qualifier = "RD8";
				    }
				    else
				    {
				        qualifier = "D8";
				    }
					DTP(loop2400, procedureNodes.Item(i), "472", qualifier,"serviceDate","serviceDateEnd");

					// Runs after SV2 and DTP so the REF lands after them inside this line's loop.
					AddLineItemControlREF(loop2400, procedureNodes.Item(i), piClaimNos);

					// Tax is only considered when CalculateTax is exactly "1".
					if (CalculateTax == "1")
					{
						logMessage("Procedure Taxable:  Retrieving taxable amount");
						// A missing TotalTax value converts to 0 through Convert.ToDecimal's
						// string overload, and a zero amount writes no AMT segment.
						decimal sTaxableAmount = Convert.ToDecimal(getNodeValue(procedureNodes.Item(i), "TotalTax"));
						logMessage(string.Format("Procedure Taxable: Amount[{0}]",sTaxableAmount));
						if (sTaxableAmount != 0)
						{
							AMT(loop2400, null, "T", sTaxableAmount,
								"TaxAmount", "Sales Tax Amount");
						}
					}

					// The drug identification loop is written only for lines with an NDC value. It
					// is nested in loop2400 and rereads the same PROC node by index i.
					string NDC = getNodeValue(procedureNodes.Item(i), "NDC");
					if (!string.IsNullOrEmpty(NDC))
					{
						Loop2410(loop2400, Node, i);
					}

                    if (getNodeValue(Node, "Dmerc") == "1")
                    {
                        logMessage("Loop 2420E - Dmerc loop");
                        XmlNode dmercNode = null;
                         
                        XmlNode procedureNode = Node;
                        while (procedureNode != null)
                        {
                            if (procedureNode.Name == "PROVIDER")
                            {
                                dmercNode = procedureNode;

                                break;
                            }
                            procedureNode = procedureNode.ParentNode;
                        }
                    }

                    // Line adjudication is skipped when the current payer's insurance order is
                    // "1". Only non-first payers report what earlier payers did with the line.
                    if (currentPayerInsuranceOrder != "1" && OtherPayerNodes.Count >= 0)
					{
                        // An insurance order that does not parse becomes -1. Since liabilityOwner
                        // is never below -1, the comparison further down then never passes and no
                        // 2430 is written.
                        int payerInsuranceOrder = -1;
                        if (!int.TryParse(currentPayerInsuranceOrder, out payerInsuranceOrder))
                        {
                            payerInsuranceOrder = -1;
                        }
                        for (int iOtherPayerNode = 0; iOtherPayerNode < OtherPayerNodes.Count; iOtherPayerNode++)
						{
							logMessage("OTHERPAYER node");

                            // Worked cases for the comparison below: current order 3 with
                            // LiabilityOwner 2 gives 3 > 2, so 2430 is written. Current order 2
                            // with LiabilityOwner 2 is skipped. A missing or unparsable
                            // LiabilityOwner stays -1, so any parsed order of 0 or more passes.
                            int liabilityOwner = -1;
                            string _liabilityOwner = getNodeValue(OtherPayerNodes.Item(iOtherPayerNode), "LiabilityOwner");
                            if (!string.IsNullOrEmpty(_liabilityOwner) && !int.TryParse(_liabilityOwner, out liabilityOwner))
                            {
                                liabilityOwner = -1;
                            }
                            
                            // Liability owner is last payer, so we don't do Loop 2430 to avoid sending a zero balance.
                            if (payerInsuranceOrder > liabilityOwner)
                            {
                                // Each other-payer node supplies three child lists. PROCCOB holds
                                // the payer's per-line payment data, and PROCADJ and PROCCOBERA
                                // hold the adjustment rows later merged for the CAS segments.
                                XmlNodeList otherPayer = OtherPayerNodes.Item(iOtherPayerNode).SelectNodes("PROCCOB");
                                XmlNodeList procAdj = OtherPayerNodes.Item(iOtherPayerNode).SelectNodes("PROCADJ");
                                XmlNodeList procEra = OtherPayerNodes.Item(iOtherPayerNode).SelectNodes("PROCCOBERA");

                                // Without PROCCOB nodes there is no line payment to report, so no
                                // 2430 loop is opened for that payer.
                                if (otherPayer.Count > 0)
                                {
                                    loop2430(loop2400, otherPayer,
                                        lineControlNo, proc,
                                        OtherPayerNodes.Item(iOtherPayerNode),
                                        procAdj, procEra,
                                        getNodeValue(OtherPayerNodes.Item(iOtherPayerNode), "insuranceplanuid"), sProcUId);
                                }
                                
                            }
						}
					}
				}
			}
			catch (ASCX12N837.Exception err)
			{
				// The catch sits outside the for loop, so a library exception on one service line
				// also ends processing of all later lines.
				loop2400.Exceptions.Enqueue(err, loop2400);
			}
			segmentContainer.closeLoop(loop2400);
		}

        /// <summary>
        /// Writes the drug identification loop for the PROC node at position ProcedureCount under
        /// Node. The index must match the caller's loop counter, or the NDC, charge and units come
        /// from a different line.
        /// </summary>
        private void Loop2410(
			DataSegmentContainer SegmentContainer, 
			XmlNode Node, int ProcedureCount)
		{
				logMessage("2410-DRUG IDENTIFICATION");
				loop Loop2410 = SegmentContainer.openLoop(
					"Loop-2410","DRUG IDENTIFICATION",null,null);

				// Reselects PROC under the same claim node, so the list order matches the one
				// loop2400 iterates.
				XmlNodeList procedureNodes = Node.SelectNodes("PROC");

				string prodServiceID = getNodeValue(procedureNodes.Item(ProcedureCount),"NDC");					

				string charge = getNodeValue(procedureNodes.Item(ProcedureCount),"charge");
				// Missing charge, unit type and units are turned into empty strings before CTP, so
				// CTP never receives null for these three values.
				if (charge == null) {charge = "";}
											
				string unitType = getNodeValue(procedureNodes.Item(ProcedureCount),"NDCUnitofMeasureANSI");
				if (unitType == null){unitType = "";}

				string units = getNodeValue(procedureNodes.Item(ProcedureCount),"units");
				if (units == null) {units = "";}
				
				// Errors from LIN or CTP are queued on this nested loop rather than on loop2400,
				// so the service line continues with its remaining segments.
				try	
				{
					LIN(Loop2410,"Hard Coded","N4","Product/Service ID",prodServiceID,true);
					CTP(Loop2410,charge,units,unitType);
				}
				catch (ASCX12N837.Exception err)
				{
					Loop2410.Exceptions.Enqueue(err, Loop2410);
				}

				SegmentContainer.closeLoop(Loop2410);
		}

        /// <summary>
        /// Writes the billing provider into a 2420E loop: NM1, N3, N4, an optional REF for the
        /// provider group ID and an optional PER contact. It also sets the shared
        /// currentFileAsGroup field as a side effect.
        /// </summary>
        public void loop2420E(DataSegmentContainer segmentContainer, XmlNode Node, XmlNode ProviderGroupInfoNode)
		{
			// Ordering/Billing Provider Name 
			logMessage("2420E-Ordering/Billing Pro");
            string refGroupName;
            string refPhoneNumber;

		    loop loop2420A = segmentContainer.openLoop("2420E", "Claim Submitter", "", "");
			try
			{
			    // The XPath starts with //, so it searches from the document root. The first
			    // BILLINGPROVIDER in the whole document is used whichever Node is passed.
			    XmlNode billingProvider = Node.SelectSingleNode("//BILLINGPROVIDER");
                
				// Stored on the instance, not a local, so later code reading currentFileAsGroup
				// sees this provider's setting.
				currentFileAsGroup = getNodeValue(billingProvider, "FileAsGroup");

                // Entity type is "1" only when FileAsGroup is exactly "0". A value of "1", any
                // other value or a missing value gives "2".
                string providerType = currentFileAsGroup == "0" ? "1" : "2";

			    NM1(loop2420A, billingProvider, "85", providerType,true, "Billing Provider");

			    N3(loop2420A, billingProvider, true);

                N4(loop2420A, billingProvider, true);

                string npiSecIDType = getNodeValue(billingProvider, "NPISecIDType");
                string npiSecID = getNodeValue(billingProvider, "NPISecID");
                if (npiSecIDType != null && npiSecIDType == "SY" && npiSecID != null && npiSecID != "")
                {
                    System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[^0-9]");
					npiSecID = r.Replace(npiSecID ,"");
                }


                //only write the group id if File as Group is on
                if (currentFileAsGroup == "1")
                {
                    // In group mode, REF is written when scrubError reports either group-ID
                    // setting for "1". Otherwise it is written only when both providerGroupIDType
                    // and providerGroupID are non-empty. Both branches write the same REF from
                    // ProviderGroupInfoNode.
                    if (scrubError(scrubXml, "Practice/Group ID Type", "1") || scrubError(scrubXml, "Practice/Group ID", "1"))
                    {
                        REF(loop2420A, ProviderGroupInfoNode, "providerGroupIDType", "providerGroupID", "Provider Group ID", "Loop2420E");
                    }
                    else if (getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != null && getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != "" && getNodeValue(ProviderGroupInfoNode, "providerGroupID") != null && getNodeValue(ProviderGroupInfoNode, "providerGroupID") != "")
                    {
                        REF(loop2420A, ProviderGroupInfoNode, "providerGroupIDType", "providerGroupID", "Provider Group ID", "Loop2420E");
                    }

                }
                else
                {
                    // In non-group mode the decision checks the rendering provider ID settings
                    // instead, but the REF written still uses the providerGroupIDType and
                    // providerGroupID fields.
                    if (scrubError(scrubXml, "Rendering Provider ID Type", "1") || scrubError(scrubXml, "Rendering Provider ID", "1"))
                    {
                        REF(loop2420A, ProviderGroupInfoNode, "providerGroupIDType", "providerGroupID", "Provider Group ID", "Loop2420E");
                    }
                    else if (getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != null && getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != "" && getNodeValue(ProviderGroupInfoNode, "providerGroupID") != null && getNodeValue(ProviderGroupInfoNode, "providerGroupID") != "")
                    {
                        REF(loop2420A, ProviderGroupInfoNode, "providerGroupIDType", "providerGroupID", "Provider Group ID", "Loop2420E");
                    }
                }

                refGroupName = "Contact Phone";
                // The contact name is orgName when present. Otherwise it is built from the person
                // name parts, each defaulting to an empty string.
                if (null == (refGroupName = getNodeValue(billingProvider, "orgName")))
                {
                    string LN = getNodeValue(billingProvider, "LN", "");
                    string FN = getNodeValue(billingProvider, "FN", "");
                    string MI = getNodeValue(billingProvider, "MI", "");
                    if (LN != "" || FN != "")
                    {
                        refGroupName = LN + ", " + FN + " " + MI;
                    }
                    // Worked example: LN=X, FN=Y, MI=Z gives "X, Y Z". LN=X alone first gives "X,
                    // ", which this rule then replaces with "X" followed by two spaces. All three
                    // empty gives two spaces.
                    if (FN == "" && MI == "")
                    {
                        refGroupName = LN + " " + FN + " " + MI;
                    }
                }
               
                refPhoneNumber = getNodeValue(billingProvider, "phone");      
                // PER is written only when a phone number exists, so a provider without a phone
                // gets no contact segment even if it has a name.
                if (refPhoneNumber != null && refPhoneNumber != "")
                {
                    PER(loop2420A, refGroupName, refPhoneNumber);
                }
            }
			catch (ASCX12N837.Exception err)
			{
				loop2420A.Exceptions.Enqueue(err, loop2420A);
			}
			segmentContainer.closeLoop(loop2420A);
		}

        /// <summary>
        /// Writes one 2430 loop for a single service line and one other payer. The SVD comes from
        /// the PROCCOB node matching sProcUID, the CAS segments from the adjustment and ERA nodes,
        /// and an optional adjudication date DTP follows. The caller guarantees procedureCOBNodes
        /// has at least one item.
        /// </summary>
        public virtual void loop2430(
			DataSegmentContainer segmentContainer, 
			XmlNodeList procedureCOBNodes, 
			string ItemControlNo,
			string Code,
			XmlNode Node, 
			XmlNodeList ADJNodes,
            XmlNodeList ERANodes,
            string insuranceplanuid,
            string sProcUID)
        {
			// Line Adjudication Information 	
			logMessage("2430-Line Adjustments");
			loop Loop2430 = segmentContainer.openLoop("2430", "Line Adjustments", null, null);

           try
			{
                // A missing electronic payer ID becomes "UNSPECIFIED", so SVD always receives a
                // non-empty payer identifier.
                string elecPayerID = getNodeValue(Node, "elecPayerID");
                if (string.IsNullOrEmpty(elecPayerID))
                {
                    elecPayerID = "UNSPECIFIED";
                }
				int iProcessPaydCount = 0;
				int iOtherPayerIndex = 0;
                // Picks the first PROCCOB whose ProcID equals this line's ID. With no match the
                // index stays 0, so the first PROCCOB node is used. For example, with ProcIDs
                // "7","9" and sProcUID "9", index 1 is chosen.
                for (int i = 0; i < procedureCOBNodes.Count; i++)
                {
                    if (getNodeValue(procedureCOBNodes.Item(i), "ProcID") == sProcUID)
                    {
                        iOtherPayerIndex = i;
                        break;
                    }
                }
                // The counter is post-incremented, so this call receives 0.
                SVD(Loop2430, procedureCOBNodes.Item(iOtherPayerIndex), iProcessPaydCount++, elecPayerID);
                // Combine the two NodeLists into a single sequence for CASProcLevel. e.g: CAS*CO*45*51*1~CAS*OA*A8*49*1
                var settlementNodes = ADJNodes.Cast<XmlNode>().Concat(ERANodes.Cast<XmlNode>());
                // The merged sequence lists every PROCADJ node before any PROCCOBERA node, so CAS
                // segments follow that order.
                CASProcLevel(settlementNodes, segmentContainer,sProcUID);
			   
                // The DTP 573 date is written only when the other-payer node has an
                // AdjudicationDate. It always uses the single-date D8 format with no end date.
                if (getNodeValue(Node, "AdjudicationDate") != null)
                {
                    DTP(Loop2430, Node, "573", "D8", "AdjudicationDate", "");
                }
            }
            catch (ASCX12N837.Exception err)
            {
                Loop2430.Exceptions.Enqueue(err, Loop2430);
            }

            segmentContainer.closeLoop(Loop2430);
        }

        /// <summary>
        /// Writes a LIN segment with an empty optional LIN01, the qualifier passed in IDTypeValue
        /// as LIN02 and the identifier as LIN03. Failures are tagged as the drug identification
        /// segment and rethrown to the caller's loop.
        /// </summary>
        public void LIN(DataSegmentContainer segmentContainer, string IDType, string IDTypeValue, string IDDescription, string IDValue, bool Required)
		{	
			try
			{
				DataSegment LIN = segmentContainer.openDataSegment("LIN");
				// LIN01 is kept as an empty optional element so the qualifier and identifier stay
				// in positions 02 and 03.
				addANDataElement(LIN, "Assigned Identification", "", false, "LIN01", "Assigned Identification", 0, 20);
				addIDDataElement(LIN, "Product/Service ID Qualifier", IDTypeValue, true, "LIN02", "Product/Service ID Qualifier", 2, 2);
				addANDataElement(LIN, "Product/Service ID", IDValue, true, "LIN03", "Product/Service ID", 1, 48);
				segmentContainer.closeDataSegment(LIN);
			}
			catch (ASCX12N837.Exception err)
			{
				// Exceptions are tagged with the segment name and context before rethrowing, so
				// the enclosing loop's queue shows where the failure happened.
				err.dataSegment = "LIN";
				err.dataSegmentDescription = "Loop2410-DRUG IDENTIFICATION";
				throw;
			}
		}

		/// <summary>
		/// Writes the LX segment that numbers a service line. LX01 is numeric with 1 to 6 digits,
		/// so assigned numbers up to 999999 fit.
		/// </summary>
		public void LX(DataSegmentContainer segmentContainer, int assignedNumber)
		{
			try
			{
				DataSegment LX = segmentContainer.openDataSegment("LX");
				addNDataElement(LX, "assignedNumber", assignedNumber.ToString(), 
					true, "LX01", "Assigned Number", 1, 6, 0);
				segmentContainer.closeDataSegment(LX);
			}
			catch (ASCX12N837.Exception err)
			{
				err.dataSegment = "LX";
				err.dataSegmentDescription = "SERVICE LINE " + assignedNumber.ToString();
				throw;
			}
		}

		/// <summary>
		/// Writes a DTP with the given qualifier and reads the date values from Node by element
		/// name. The format qualifier decides whether DTP03 is a time, a literal date-time, a date
		/// range or a single date.
		/// </summary>
		public void DTP(DataSegmentContainer segmentContainer, XmlNode Node, string Qualifier, string formatQualifier, 
			string date1Name, string date2Name = null)
		{
			try
			{
				// A blank qualifier records a claim error and throws before any DTP segment is
				// opened.
				if (Qualifier == null || Qualifier.Trim() == "")
				{
					addClaimError("E",
						"DTP: Qualifier not supplied.");
					throw new RequiredValueAbsentException("DTP: Qualifier not supplied");
				}

				DataSegment DTP = segmentContainer.openDataSegment("DTP");

				// When no format is given, it is inferred. A first date name with no second name
				// gives D8, a second name gives RD8, and no first date name at all also falls back
				// to RD8.
				if (formatQualifier == null || formatQualifier == "")
				{
					if (date1Name != null && date1Name.Trim() != "")
					{
						if (date2Name == null || date2Name.Trim() == "")
						{
							formatQualifier = "D8";
						}
						else
						{
							formatQualifier = "RD8";
						}
					}
					else
					{
						formatQualifier = "RD8";
					}
				}

				addANDataElement(DTP, "qualifier", Qualifier, true, 
					"DTP01", "Date Time Qualifier", 3, 3);
                // DTS is sent as "DT" in DTP02 but still selects the literal date-time branch for
                // DTP03.
                if (formatQualifier == "DTS")
                {
                    addANDataElement(DTP, "formatQualifier", "DT", true,
					"DTP02", "Date Time Period Format Qualifier", 2, 3);
                }
                else
                {
                    addANDataElement(DTP, "formatQualifier", formatQualifier, true,
					"DTP02", "Date Time Period Format Qualifier", 2, 3);
                }
				if (formatQualifier == "TM")
				{
                    addTMDataElement(DTP, date1Name, getNodeValue(Node, date1Name), true,
						"DTP03", "Time", 1, 4);
				}
                else if (formatQualifier == "DTS")
                {
                    // In the DTS case date1Name is written as the value itself, not looked up in
                    // Node, so the caller passes the date-time text directly.
                    addANDataElement(DTP, date1Name, date1Name, true,
						"DTP03", "Date Time", 1, 35);
                }
				else if (formatQualifier == "RD8")
				{
					// RD8 combines the values of date1Name and date2Name from Node into one range
					// element, and the two names joined by a space label it.
					addDTRangeDataElement(DTP, date1Name + " " + date2Name, getNodeValue(Node, date1Name), 
						getNodeValue(Node, date2Name), true, "DTP03", "Date Time", 1, 35);
				}
				else
				{
                    addDTDataElement(DTP, date1Name, getNodeValue(Node, date1Name), true,
							"DTP03", "Date Time", 1, 35);
				}

				segmentContainer.closeDataSegment(DTP);
			}
			catch (ASCX12N837.Exception err)
			{
				err.dataSegment = "DTP";
				err.dataSegmentDescription = "DATE TIME PERIOD";
				throw;
			}
		}

        /// <summary>
        /// Writes a DMG with format D8, the birth date from Node and an upper-cased gender code.
        /// </summary>
        public void DMG(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            bool required = false; // we have to assume that if required info (a segment is opened) the dob will be passed

            try
            {
                DataSegment DMG = segmentContainer.openDataSegment("DMG");
                addANDataElement(DMG, "hard coded", "D8", true,
                    "DMG01", "Date Time Period Format Qualifier", 2, 3);
                // Birth date is required only when Node is a PATIENT or SUBSCRIBER element. For
                // other node names it is optional.
                if (Node.Name == "PATIENT" || Node.Name == "SUBSCRIBER")
                {
                    required = true;
                }
                addDTDataElement(DMG, "birthdate", getNodeValue(Node, "birthdate"), required,
                    "DMG02", "Birth Date", 1, 35);

                string gender = getNodeValue(Node, "gender");
                if (gender != null)
                {
                    gender = gender.ToUpper();
                }
                // Missing gender or any value other than M, F or U queues an exception on the
                // segment, and the element is still added. For example, "f" becomes "F" and
                // passes, while "X" is queued.
                if (gender == null || (gender != null && (gender.ToUpper() != "M" && gender.ToUpper() != "F" && gender.ToUpper() != "U")))
                {
                    ASCX12N837.Exception ex =
                            new ASCX12N837.Exception(Node.Name + " gender must be Male/Female/Unknown.",
                                "gender", "DMG03", "Gender Code");
                    DMG.Exceptions.Enqueue(ex, DMG);
                }
                // Gender is added as required even after a validation exception is queued, so the
                // segment still closes normally.
                addIDDataElement(DMG, "gender", gender, true,
                    "DMG03", "Gender Code", 1, 1);

                segmentContainer.closeDataSegment(DMG);
            }
            catch (ASCX12N837.Exception err)
            {
                err.dataSegment = "DMG";
                err.dataSegmentDescription = "DEMOGRAPHIC INFORMATION";
                throw;
            }
        }

		/// <summary>
		/// Writes an OI segment in which only OI03 and OI06 carry data, both taken from claimNode.
		/// The empty optional elements keep those two values in their positions.
		/// </summary>
		public void OI(DataSegmentContainer segmentContainer, XmlNode Node, XmlNode claimNode)
		{
			try
			{
				// OI01, OI02, OI04 and OI05 are placeholders so OI03 and OI06 land in the correct
				// element positions.
				DataSegment OI = segmentContainer.openDataSegment("OI");
				addANDataElement(OI, "hard coded", "", false, 
					"OI01", "Claim Filing Indicator Code", 1, 2);
				addANDataElement(OI, "hard coded", "", false, 
					"OI02", "Claim Submission Reason Code", 2, 2);
				addIDDataElement(OI, "patientAcceptAssignment", getNodeValue(claimNode, "patientAcceptAssignment"), true, 
					"OI03", "Benefits Assignment Certification Indicator", 1, 1);
				addIDDataElement(OI, "hard coded", "",false, 
						"OI04", "PatientSignature Source Code", 1, 1);
				addANDataElement(OI, "hard coded", "", false, 
					"OI05", "Provider Agreement Code", 1, 2);
				addIDDataElement(OI, "releaseOfInformation", getNodeValue(claimNode, "releaseOfInformation"), true, 
					"OI06", "Release of Information Code", 1, 1);

				segmentContainer.closeDataSegment(OI);
			}
			catch (ASCX12N837.Exception err)
			{
				err.dataSegment = "OI";
				err.dataSegmentDescription = "OTHER INSURANCE COVERAGE INFORMATION";
				throw;
			}
		}

        /// <summary>
        /// Writes a MOA segment only when at least one MOARemarkCode1 through MOARemarkCode5 value
        /// exists. Non-empty codes are packed into the leading remark positions.
        /// </summary>
        public void MOA(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            try
            {
                string[] remarkCodes = new string[5];
                int nextRemarkCode = 0;
                // Compacts remark codes. For example, if codes 2, 4 and 5 are set and 1 and 3 are
                // empty, MOA03 to MOA05 get codes 2, 4 and 5, and MOA06 and MOA07 are empty.
                for (int i = 0; i < 5; ++i)
                {
                    string remark = getNodeValue(Node, "MOARemarkCode" + (i + 1).ToString());
                    if (!string.IsNullOrEmpty(remark))
                    {
                        remarkCodes[nextRemarkCode++] = remark;
                    }
                }

                // With no remark codes the whole segment is skipped, even if the rate or amount
                // elements have values.
                if (nextRemarkCode > 0)
                {
                    DataSegment MOA = segmentContainer.openDataSegment("MOA");
                    addANDataElement(MOA, "ReimbursementRate", getNodeValue(Node, "ReimbursementRate"),
                        false, "MOA01", "Reimbursement Rate", 1, 10);
                    addANDataElement(MOA, "HCPCSPayableAmount", getNodeValue(Node, "HCPCSPayableAmount"),
                        false, "MOA02", "Reimbursement Rate", 1, 18);
                    addANDataElement(MOA, "MOARemarkCode1", remarkCodes[0], false, "MOA03", "Remark Code 1", 1, 30);
                    addANDataElement(MOA, "MOARemarkCode2", remarkCodes[1], false, "MOA04", "Remark Code 2", 1, 30);
                    addANDataElement(MOA, "MOARemarkCode3", remarkCodes[2], false, "MOA05", "Remark Code 3", 1, 30);
                    addANDataElement(MOA, "MOARemarkCode4", remarkCodes[3], false, "MOA06", "Remark Code 4", 1, 30);
                    addANDataElement(MOA, "MOARemarkCode5", remarkCodes[4], false, "MOA07", "Remark Code 5", 1, 30);
                    addANDataElement(MOA, "ESRDPaymentAmount", getNodeValue(Node, "ESRDPaymentAmount"),
                        false, "MOA08", "ESRD Paid Amount", 1, 18);
                    addANDataElement(MOA, "NonpayableProfessionalComponentAmount",
                        getNodeValue(Node, "NonpayableProfessionalComponentAmount"),
                        false, "MOA09", "Non-Payable Professional Billed Amount", 1, 18);
                    segmentContainer.closeDataSegment(MOA);
                }
            }
            catch (ASCX12N837.Exception err)
            {
                err.dataSegment = "MOA";
                err.dataSegmentDescription = "MEDICARE OUTPATIENT ADJUDICATION INFORMATION";
                throw;
            }
        }




        /// <summary>
        /// Supplies the SBR04 group name. It returns the planName of the subscriber's PAYER child
        /// only when sbr03Value is empty, and an empty string in every other case, never null.
        /// </summary>
        public string SBR04Value(XmlNode subscriberNode, string sbr03Value)
        {
            //only applies if SBR03 is missing
            if(!String.IsNullOrEmpty(sbr03Value))
            {
                return "";
            }
            if(subscriberNode == null)
            {
                return "";
            }
            XmlNode subscriberPayerNode = subscriberNode.SelectSingleNode("PAYER");

            if (subscriberPayerNode == null)
            {
                return "";
            }

            string value = getNodeValue(subscriberPayerNode, "planName");

            if(string.IsNullOrEmpty(value))
            {
                return "";
            }

            return value;
        }

        /// <summary>
        /// Writes SBR from two nodes. Relationship and plan type come from Node, and payer
        /// responsibility and group ID come from SubscriberNode. SBR03 and SBR04 are mutually
        /// exclusive by way of SBR04Value.
        /// </summary>
        public virtual void SBR(DataSegmentContainer segmentContainer, XmlNode Node, XmlNode SubscriberNode, bool subscriberIsPatient, bool bSBR03, string sLoopType)
		{
            string individualRelationshipCode = "";

            string groupID = "";
            try
			{
                // When the subscriber is the patient, SBR02 is "18". Otherwise the Relationship
                // value from Node is used.
                if (subscriberIsPatient)
                {
                    individualRelationshipCode = "18";
                }
                else
                {
                    individualRelationshipCode = getNodeValue(Node, "Relationship");
                }

				DataSegment SBR = segmentContainer.openDataSegment("SBR");
                logMessage("individualRelationshipCode " + individualRelationshipCode);
                addIDDataElement(SBR, "payerResponsibility", getNodeValue(SubscriberNode, "payerResponsibility"), true,
					"SBR01", "Payer Responsibility Sequence Number Code ", 1, 1);
				addIDDataElement(SBR, "hard coded SBR", individualRelationshipCode, false,
					"SBR02", "Individual Relationship Code", 2, 2);
				string payerType = getNodeValue(Node, "planType");

                //we don't want to send the group id or group name for medicare A or B (type MA), accepable for MB (type MC) according to doc
                groupID = getNodeValue(SubscriberNode, "groupID");
                // SBR04 gets the payer plan name only when groupID is empty, so a populated group
                // ID suppresses the group name.
                string sbr04Value = SBR04Value(SubscriberNode, groupID);

                // Plan type "MA" blanks both SBR03 and SBR04 after they are computed, and SBR09
                // still carries "MA".
                if (payerType == "MA")
                {
                    groupID = sbr04Value = "";
                }
                addANDataElement(SBR, "groupID", groupID, false,
                    "SBR03", "Insured Group or Policy Number", 1, 50, true, true);

                addANDataElement(SBR, "groupName", sbr04Value, false,
					"SBR04", "Insured Group Name", 1, 60);
				addIDDataElement(SBR, "SBR hard coded", "", false, 
					"SBR05", "Insurance Type Code", 1, 3);
				addIDDataElement(SBR, "SBR N/U", "", false, 
					"SBR06", "Coordination of Benefits Code", 1, 1);
				addIDDataElement(SBR, "SBR N/U", "", false, 
					"SBR07", "Yes/No Condition or Response Code", 1, 1);
				addIDDataElement(SBR, "SBR N/U", "", false, 
					"SBR08", "Employment Status Code", 2, 2);
				addIDDataElement(SBR, "payerType", payerType, false, 
					"SBR09", "Claim Filing Indicator Code", 1, 2);

                segmentContainer.closeDataSegment(SBR);
			}
			catch (ASCX12N837.Exception err)
			{
				err.dataSegment = "SBR";
				err.dataSegmentDescription = "SUBSCRIBER INFORMATION";
				throw;
			}
		
		
		
		}

        /// <summary>
        /// Writes CLM, including the composite CLM05 built from the UB node's type of bill. The
        /// claim frequency code is taken from the bill type's third character unless
        /// sClaimFrequencyCode overrides it.
        /// </summary>
        public virtual void CLM(DataSegmentContainer segmentContainer, XmlNode Node, XmlNode UBNode, string sClaimFrequencyCode)
		{
			try
			{
				DataSegment CLM = segmentContainer.openDataSegment("CLM");
				addANDataElement(CLM, "accountNumber", getNodeValue(Node, "accountNumber"), true, 
					"CLM01", "Patient Account Number", 1, 38);
                CLM.addRDataElement("totalBill", getNodeValue(Node, "totalBill"), true,
                    "CLM02", "Total Claim Charge Amount S9(7)V99", 1, 18);
				addIDDataElement(CLM, "filingCode", getNodeValue(Node, "filingCode"), false, 
					"CLM03", "Claim Filing Indicator Code", 1, 2);
				addIDDataElement(CLM, "typeCode", getNodeValue(Node, "typeCode"), false, 
					"CLM04", "Non-Institutional Claim Type Code", 1, 2);

				//*** Composite Health Care Facility ***
                string claimFrequencyCode = " ";
                string typeOfBill = getNodeValue(UBNode, "typeOfBill");

				//Added Validation to stop data processing if TOB is missing.
				if (typeOfBill == null || typeOfBill == "") 
				{
					// A missing type of bill records a claim error and throws, so no CLM segment
					// is closed for the claim.
					typeOfBill = " ";
					addClaimError("E",
						"Type Of Bill is Missing");
					throw new RequiredValueAbsentException("Type Of Bill");
				}

				typeOfBill = typeOfBill.Trim();
                // Trimming and then padding to 3 guarantees the Substring calls below have enough
                // characters. For example, "13" becomes "13 ", giving frequency code " ".
                typeOfBill = typeOfBill.PadRight(3);

                // Worked example: type of bill "131" with no override gives CLM05-3 "1" and
                // CLM05-1 "13". An override such as "7" replaces only the frequency code.
                if (string.IsNullOrEmpty(sClaimFrequencyCode))
                {
                    claimFrequencyCode = typeOfBill.Substring(2, 1);
                }
                else
                {
                    claimFrequencyCode = sClaimFrequencyCode;
                }
				
                typeOfBill = typeOfBill.Substring(0, 2);

				// CLM05 is a composite: the two-character bill prefix, the fixed facility
				// qualifier "A" and the frequency code.
				CompositeDataElement healthCareFacility = CLM.openCompositeDataElement();
				healthCareFacility.addANDataElement("typeOfBill", typeOfBill, true,
					"CLM05-1", "Type of Bill", 1, 2);
				healthCareFacility.addIDDataElement("hardCoded", "A", true,
					"CLM05-2", "Facility Code Qualifier", 1, 2);
                healthCareFacility.addIDDataElement("claimFrequencyCode", claimFrequencyCode, true,
					"CLM05-3", "Claim Frequency Code", 1, 1);
				CLM.closeCompositeDataElement(healthCareFacility);

				// CLM06 through CLM19 are mostly empty optional elements that hold position, so
				// the delay reason code lands in CLM20.
				addIDDataElement(CLM, "providerSignatureOnFile", "", false,
						"CLM06", "Provider or Supplier Signature Indicator", 1, 1);
				addIDDataElement(CLM, "providerAcceptAssignment", getNodeValue(Node, "providerAcceptAssignment"), true, 
						"CLM07", "Medicare Assignment Code", 1, 1);
				addIDDataElement(CLM, "patientAcceptAssignment", getNodeValue(Node, "patientAcceptAssignment"), true, 
					"CLM08", "Benefits Assignment Certification Indicator", 1, 1);
				string releaseOfInformation = getNodeValue(Node, "releaseOfInformation");
				addIDDataElement(CLM, "releaseOfInformation", releaseOfInformation, true, 
					"CLM09", "Release of Information Code", 1, 1);
				addIDDataElement(CLM, "patientSignatureSource", "", false, 
					"CLM10", "Patient Signature Source Code", 1, 1);
				addANDataElement(CLM, "Filler", "", false, 
						"CLM11","Related Causes Informationr" , 1, 1);
				addIDDataElement(CLM, "Filler", "", false, 
					"CLM12", "Special Program Code", 1, 1);
				addIDDataElement(CLM, "Filler", "", false, 
					"CLM13", "Not Used", 1, 1);
				addIDDataElement(CLM, "Filler", "", false, 
					"CLM14", "Not Used", 1, 1);
				addIDDataElement(CLM, "Filler", "", false, 
						"CLM15","Not Used" , 1, 1);
				addIDDataElement(CLM, "Filler", "", false, 
					"CLM16", "Not Used", 1, 1);
				addIDDataElement(CLM, "Filler", "", false, 
					"CLM17", "Not Used", 1, 1);
				addIDDataElement(CLM, "YesNo", "", false, 
					"CLM18", "Explanation of Benefits Indicator", 1, 1);
				addIDDataElement(CLM, "Filler", "", false, 
					"CLM19", "Not Used", 1, 1);
				addIDDataElement(CLM, "DelayReasonCode", getNodeValue(Node, "delayReasonCode"), false, 
					"CLM20", "DelayReasonCode", 2, 2);

				segmentContainer.closeDataSegment(CLM);
			}
			catch (ASCX12N837.Exception err)
			{
				err.dataSegment = "CLM";
				err.dataSegmentDescription = "CLAIM INFORMATION";
				throw;
			}
		}

		/// <summary>
		/// Writes one CAS segment for each node in the node list or, when no list is given,
		/// one CAS segment for the single node.
		/// </summary>
		public void CAS(DataSegmentContainer segmentContainer, XmlNodeList Nodes, XmlNode Node,  string dataSegmentDescription)
		{
		    try
			{
		        // A non-null list takes precedence and writes one CAS per node, and Node is
		        // ignored. With both null, nothing is written and no error is raised.
		        if (Nodes != null)
		        {
					for (int i = 0; i < Nodes.Count; i++)
					{
						DataSegment CAS = segmentContainer.openDataSegment("CAS");
						addIDDataElement(CAS, "CroupCodeEraCode", getNodeValue(Nodes.Item(i), "CroupCodeEraCode"), false,
							"CAS01", "Claim Adjustment Group Code ", 1, 2);
						addIDDataElement(CAS, "ReasonCodeEraCode", getNodeValue(Nodes.Item(i), "ReasonCodeEraCode"), false,
							"CAS02", "Claim Adjustment Reason Code ", 1, 5);
						addRDataElement(CAS, "Money", getNodeValue(Nodes.Item(i), "AdjMoney"), false,
							"CAS03", "Monetary Amount S9(7)V99", 1, 18);
						addIDDataElement(CAS, "Quantity", getNodeValue(Nodes.Item(i), "Quantity"), false,
							"CAS04", "Adjustment Quantity ", 1, 15);

						segmentContainer.closeDataSegment(CAS);
					}
				}
                else if (Node != null)
                {
                    DataSegment CAS = segmentContainer.openDataSegment("CAS");
                    addIDDataElement(CAS, "CroupCodeEraCode", getNodeValue(Node, "CroupCodeEraCode"), false,
                        "CAS01", "Claim Adjustment Group Code ", 1, 2);
                    addIDDataElement(CAS, "ReasonCodeEraCode", getNodeValue(Node, "ReasonCodeEraCode"), false,
                        "CAS02", "Claim Adjustment Reason Code ", 1, 5);
                    addRDataElement(CAS, "Money", getNodeValue(Node, "AdjMoney"), false,
                        "CAS03", "Monetary Amount S9(7)V99", 1, 18);
                    addIDDataElement(CAS, "Quantity", getNodeValue(Node, "Quantity"), false,
                        "CAS04", "Adjustment Quantity ", 1, 15);

                    segmentContainer.closeDataSegment(CAS);

                }
			}
			catch (ASCX12N837.Exception err)
			{
				err.dataSegment = "CAS";
				err.dataSegmentDescription = dataSegmentDescription;
				throw;
			}
		}
        
		/// <summary>
		/// Writes an AMT segment with the given qualifier and amount.
		/// </summary>
		public void AMT(DataSegmentContainer segmentContainer, XmlNode Node, string codeQualifier, decimal cobAmount, 
			string fieldDefinition, string dataSegmentDescription)
		{
			// Writes AMT01 from codeQualifier and AMT02 from cobAmount converted to a string.
			// loop2400 calls it with "T" for a line's sales tax.
			try
			{
				DataSegment AMT = segmentContainer.openDataSegment("AMT");
				addIDDataElement(AMT, "hard coded", codeQualifier, true, 
					"AMT01", "Amount Qualifier code ", 1, 2);
				// Both elements are required, so the amount is always written, including zero,
				// whenever a caller invokes this helper.
				addRDataElement(AMT, fieldDefinition, Convert.ToString(cobAmount), true, 
					"AMT02", "Monetary Amount S9(7)V99", 1, 18);
				
				segmentContainer.closeDataSegment(AMT);
			}
			catch (ASCX12N837.Exception err)
			{
				err.dataSegment = "AMT";
				err.dataSegmentDescription = dataSegmentDescription;
				throw;
			}
		}

		 
	}
}
