/*
 * Moves a visit billing message's pending diagnosis and procedure edits between the message's
 * VisitChangesXML and its Visit object. LoadVisitDxSPData parses that XML into DxData and SPData
 * lists and builds pick-lists of codes and names, widened with codes from the visit's superbills.
 * SaveMessageVisitXml writes the first row of spreadDxData and spreadSPData, plus the
 * visitSlider's visit info, back into VisitChangesXML and ORs the change flags into the message.
 * SaveToVisit applies the grids to the Visit by pruning, creating, updating and relinking
 * diagnoses and procedures. It then copies the VisitInfo attributes it finds in VisitChangesXML,
 * so slider edits reach the visit only after SaveMessageVisitXml has written them there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using Neo.ApplicationFramework.Common;
using Neo.Core;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Data.ServiceUtilities;
using cyviRix.Prm.Client.Data.ServiceLoader;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.Provider;
using cyviRix.Prm.Client.UI.PrmSearch;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Criteria;
using cyviRix.Prm.Client.Data.ServiceLoader.Factories;
using cyviRix.Prm.Client.UI.Templates.Controls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;

namespace cyviRix.Prm.Client.UI.Messaging
{
    public partial class EditVisitBillingMessageControl : PrmDOUserControl, IMessageUpdate
    {
        /// <summary>
        /// Diagnosis code keys offered for selection; each entry is added together with one in
        /// DxNames, so the same index names the same code in both lists.
        /// </summary>
        private List<string> DxCodes;
        private List<string> DxNames;
        /// <summary>
        /// Procedures offered for selection: those from VisitChangesXML, then active superbill
        /// procedures not already present either directly or as a member of a procedure set.
        /// </summary>
        private List<SPDataStruct> SPCodes;
        /// <summary>
        /// One entry per member procedure of each procedure set found in VisitChangesXML, tagged
        /// with the set's uid.
        /// </summary>
        private List<ProcedureSetStruct> SPProceduresInSet;
        /// <summary>
        /// Diagnoses and procedures exactly as parsed from VisitChangesXML, in document order.
        /// </summary>
        private List<DxData> VisitDx;
        private List<SPData> VisitSP;
        private List<Superbill> VisitSuperbills;
        /// <summary>
        /// Applies the grid contents to the Visit in four stages: unlink diagnoses, sync diagnoses,
        /// sync procedures and their diagnosis links, then copy visit info and advance superbill
        /// status. The first stage must run before diagnoses are deleted so that links still
        /// resolve their VisitDiagnosis.
        /// </summary>
        private void SaveToVisit()
        {
            Visit visit = _message.MessageVisitBillingMessage.Visit;
            
            #region save already displayed, performed procedures

            // remove the dx that the user cleared all from all the procedures
            for (int i = visit.VisitProcedureVisit.Count - 1; i >= 0; i--)
            {
                if (visit.VisitProcedureVisit[i].IsPerformed)
                {
                    bool procedureFound = false;
                    string[] dxToLinkSP = null;
                    // Only the first grid row, spreadSPData[0], is used here and in every later
                    // stage.
                    foreach (SPData spd in spreadSPData[0])
                    {
                        if (visit.VisitProcedureVisit[i].ProcedureUid == spd.ProcedureUid)
                        {
                            procedureFound = true;
                            // Diagnoses holds code keys separated by semicolons; a trailing
                            // separator yields an empty entry, which the check below skips.
                            dxToLinkSP = spd.Diagnoses.Split(new char[] { ';' });
                            break;
                        }
                    }

                    // When the procedure is no longer in the grid, procedureFound stays false,
                    // dxcodeFound stays false for every link, and all of that procedure's
                    // diagnosis links are deleted.
                    for (int n = visit.VisitProcedureVisit[i].VisitProcedureDiagnosisVisitProcedure.Count - 1; n >= 0; n--)
                    {
                        bool dxcodeFound = false;
                        if (procedureFound)
                        {
                            string dxCodeToFind = string.Empty;
                            for (int y = 0; y < dxToLinkSP.Length; y++)
                            {
                                if (!string.IsNullOrEmpty(dxToLinkSP[y]))
                                {
                                    dxCodeToFind = dxToLinkSP[y];
                                    if (dxCodeToFind == GenerateDxCodeKey(visit.VisitProcedureVisit[i].VisitProcedureDiagnosisVisitProcedure[n].VisitDiagnosis))
                                    {
                                        dxcodeFound = true;
                                        break;
                                    }
                                }
                            }
                        }
                        // remove Dx from all the procedures that the user has cleared the Dx on
                        if (!dxcodeFound)
                        {
                            visit.VisitProcedureVisit[i].VisitProcedureDiagnosisVisitProcedure[n].Delete();
                        }
                    }
                }
            }

            #endregion

            #region save already displayed, dx codes

            // revise existing dx codes
            for (int i = visit.VisitDiagnosisVisit.Count - 1; i >= 0; i--)
            {
                // Diagnoses already marked deleted are left alone, so a second save does not
                // delete them again.
                if (!visit.VisitDiagnosisVisit[i].IsDelete)
                {
                    bool dxCodeFound = false;
                    foreach (DxData dxd in spreadDxData[0])
                    {
                        if (GenerateDxCodeKey(visit.VisitDiagnosisVisit[i]) == dxd.CodeKey)
                        {
                            dxCodeFound = true;
                            break;
                        }
                    }

                    if (!dxCodeFound)
                    {
                        // Open visits delete the diagnosis outright. Completed visits go through
                        // VisitItemDelete, which receives the current user's login and guid.
                        if (!visit.IsCompleted)
                        {
                            visit.VisitDiagnosisVisit[i].Delete();
                        }
                        else
                        {
                            visit.VisitItemDelete(visit.VisitDiagnosisVisit[i], PrmApplication.RuntimeContext.User.Login, PrmApplication.RuntimeContext.CurrentUserGuid);
                        }
                    }
                }
            }
            // Second pass: every grid diagnosis either reuses a live visit diagnosis with the same
            // code key or gets a new one.
            VisitDiagnosisFactory vdFactory = new VisitDiagnosisFactory(this._message.Context);
            foreach (DxData dxd in spreadDxData[0])
            {
                VisitDiagnosis vd = null;
                foreach (VisitDiagnosis tvd in visit.VisitDiagnosisVisit)
                {
                    // Deleted diagnoses are not matched, so a code the user removed and added back
                    // gets a fresh VisitDiagnosis.
                    if (dxd.CodeKey == GenerateDxCodeKey(tvd) && !tvd.IsDelete)
                    {
                        vd = tvd;
                        break;
                    }
                }
                if (vd is null)
                {
                    VisitDiagnosis nvd = vdFactory.CreateObject();
                    nvd.VisitUid = visit.VisitUid;
                    // The code key packs both code parts, and ExtractFromCodeKey pulls each one
                    // back out for the new record.
                    nvd.Code9 = ExtractFromCodeKey(dxd.CodeKey, CodeKey_Index.Code9);
                    nvd.Code10 = ExtractFromCodeKey(dxd.CodeKey, CodeKey_Index.Code10);
                    nvd.Name = dxd.Name;
                    nvd.DisplayOrder = dxd.DisplayOrder;
                }
                else if (vd.DisplayOrder != dxd.DisplayOrder)
                {
                    vd.DisplayOrder = dxd.DisplayOrder;
                }

            }
            #endregion

            #region save already displayed, procedure codes

            // revise the existing procedure codes
            for (int i = visit.VisitProcedureVisit.Count - 1; i >= 0; i--)
            {
                // Only performed, live procedures are checked against the grid; procedures that
                // are not performed are never removed here.
                if (visit.VisitProcedureVisit[i].IsPerformed && !visit.VisitProcedureVisit[i].IsDelete)
                {
                    bool spFound = false;
                    foreach (SPData spd in spreadSPData[0])
                    {
                        if (visit.VisitProcedureVisit[i].ProcedureUid == spd.ProcedureUid)
                        {
                            spFound = true;
                            break;
                        }
                    }

                    if (!spFound)
                    {
                        // Same split as for diagnoses: a plain delete for open visits and a
                        // user-stamped VisitItemDelete for completed ones.
                        if (!visit.IsCompleted)
                        {
                            visit.VisitProcedureVisit[i].Delete();
                        }
                        else
                        {
                            visit.VisitItemDelete(visit.VisitProcedureVisit[i], PrmApplication.RuntimeContext.User.Login, PrmApplication.RuntimeContext.CurrentUserGuid);
                        }
                    }
                }
            }
            VisitProcedureFactory vpFactory = new VisitProcedureFactory(this._message.Context);
            foreach (SPData spd in spreadSPData[0])
            {
                VisitProcedure vp = null;
                foreach (VisitProcedure tvp in visit.VisitProcedureVisit)
                {
                    // A procedure with the same uid that is not performed does not match, so a new
                    // performed VisitProcedure is created beside it.
                    if (spd.ProcedureUid == tvp.ProcedureUid && tvp.IsPerformed && !tvp.IsDelete)
                    {
                        vp = tvp;
                        break;
                    }
                }

                if (vp is null)
                {
                    VisitProcedure nvp = vpFactory.CreateObject();
                    nvp.VisitUid = visit.VisitUid;
                    nvp.SetProcedure(spd.ProcedureUid, spd.SPCode, spd.Name);
                    nvp.ProcedureModifier1Uid = spd.ProcedureModifier1Uid;
                    nvp.ProcedureModifier2Uid = spd.ProcedureModifier2Uid;
                    nvp.ProcedureModifier3Uid = spd.ProcedureModifier3Uid;
                    nvp.ProcedureModifier4Uid = spd.ProcedureModifier4Uid;
                    nvp.DisplayOrder = spd.DisplayOrder;
                    nvp.IsPerformed = true;
                    nvp.Unit = spd.Unit;
                    // vp now points at the new procedure, so the diagnosis linking below runs for
                    // new and existing procedures alike.
                    vp = nvp;
                }
                else
                {
                    // Each property is written only when it differs, so an unchanged procedure
                    // receives no assignments.
                    if (vp.ProcedureModifier1Uid != spd.ProcedureModifier1Uid)
                    {
                        vp.ProcedureModifier1Uid = spd.ProcedureModifier1Uid;
                    }
                    if (vp.ProcedureModifier2Uid != spd.ProcedureModifier2Uid)
                    {
                        vp.ProcedureModifier2Uid = spd.ProcedureModifier2Uid;
                    }
                    if (vp.ProcedureModifier3Uid != spd.ProcedureModifier3Uid)
                    {
                        vp.ProcedureModifier3Uid = spd.ProcedureModifier3Uid;
                    }
                    if (vp.ProcedureModifier4Uid != spd.ProcedureModifier4Uid)
                    {
                        vp.ProcedureModifier4Uid = spd.ProcedureModifier4Uid;
                    }
                    if (vp.DisplayOrder != spd.DisplayOrder)
                    {
                        vp.DisplayOrder = spd.DisplayOrder;
                    }
                    if (vp.Unit != spd.Unit)
                    {
                        vp.Unit = spd.Unit;
                    }
                }

                VisitProcedureDiagnosisFactory vpdFactory = new VisitProcedureDiagnosisFactory(this._message.Context);
                string[] dxToLinkSP = spd.Diagnoses.Split(new char[] { ';' });
                string dxCodeKey = string.Empty;
                // The link's DisplayOrder is the key's position in Diagnoses plus one, and empty
                // positions still count. For "A;;B", A gets 1 and B gets 3.
                for (int x = 0; x < dxToLinkSP.Length; x++)
                {
                    if (string.IsNullOrEmpty(dxToLinkSP[x]))
                    {
                        continue;
                    }

                    dxCodeKey = dxToLinkSP[x];
                    foreach (VisitDiagnosis dx in visit.VisitDiagnosisVisit)
                    {
                        // Only the first live visit diagnosis with this key is linked; the break
                        // after handling it keeps this to one link per key.
                        if (dxCodeKey == GenerateDxCodeKey(dx) && !dx.IsDelete)
                        {
                            VisitProcedureDiagnosis vpd = vp.VisitProcedureDiagnosisVisitProcedure.FindFirst("VisitProcedureUid = {0} and VisitDiagnosisUid = {1}", vp.VisitProcedureUid, dx.VisitDiagnosisUid);
                            // A link that is missing, deleted or detached is replaced with a new
                            // object rather than revived.
                            if (vpd is null || vpd.IsDeleted || vpd.IsDetached)
                            {
                                vpd = vpdFactory.CreateObject();
                                vpd.VisitProcedureUid = vp.VisitProcedureUid;
                                vpd.VisitDiagnosisUid = dx.VisitDiagnosisUid;
                            }
                            // Both branches stop the search; DisplayOrder is assigned only when it
                            // differs.
                            if (vpd.DisplayOrder == x + 1)
                            {
                                break;
                            }
                            vpd.DisplayOrder = x + 1;
                            break;
                        }
                    }
                }


            }

            #endregion

            #region visit info

            XmlDocument xDoc = new XmlDocument();
            // Reads the XML that SaveMessageVisitXml produced. Each VisitInfo attribute below must
            // be present and hold a valid Guid, or the property access or the Guid constructor
            // throws.
            xDoc.LoadXml(_message.MessageVisitBillingMessage.VisitChangesXML);

            XmlNode visitInfo = xDoc.SelectSingleNode("//Visit//VisitInfo");

            Guid uid = new Guid(visitInfo.Attributes["FinancialCenterUid"].Value);

            visit.FinancialCenterUid = uid;
            uid = new Guid(visitInfo.Attributes["ReferringProviderUid"].Value);
            // The XML's ReferringProviderUid feeds ReferredByProviderUid, and ClaimingProviderUid
            // feeds the visit's ProviderUid.
            visit.ReferredByProviderUid = uid;
            uid = new Guid(visitInfo.Attributes["RenderingProviderUid"].Value);
            visit.RenderingProviderUid = uid;
            uid = new Guid(visitInfo.Attributes["ClaimingProviderUid"].Value);
            visit.ProviderUid = uid;
            uid = new Guid(visitInfo.Attributes["ServiceSiteUid"].Value);
            visit.ServiceSiteUid = uid;

            DateTime dt = DateTime.MinValue;
            string sDt = visitInfo.Attributes["ReferringDate"].Value;
            // An empty or unparseable ReferringDate clears the property through SetProperty
            // instead of leaving the old date in place.
            if (DateTime.TryParse(sDt, out dt))
            {
                visit.ReferringDate = (NeoDate)dt;
            }
            else
            {
                ((GeneralObject)visit).SetProperty("ReferringDate", null);
            }

            // Only superbills in Ready to Review move on to Ready to Submit; superbills in any
            // other status keep it.
            foreach (Superbill sb in visit.SuperbillVisit)
            {
                if (sb.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Ready_to_Review)
                {
                    sb.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Ready_to_Submit;
                }
            }
            #endregion
        }
        
        /// <summary>
        /// Builds a new &lt;Visit&gt; document with one Dx element per diagnosis row, one SP
        /// element per procedure row, and a VisitInfo element filled by the slider control. This is
        /// the layout that LoadVisitDxSPData and SaveToVisit read back. The whole VisitChangesXML
        /// is replaced each time.
        /// </summary>
        private void SaveMessageVisitXml()
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml("<Visit/>");
            for (int n = 0; n < spreadDxData[0].Count; n++)
            {
                XmlElement newDx = xDoc.CreateElement("Dx");
                newDx.SetAttribute("CodeKey", spreadDxData[0][n].CodeKey);
                newDx.SetAttribute("Name", spreadDxData[0][n].Name);
                newDx.SetAttribute("DisplayOrder", spreadDxData[0][n].DisplayOrder.ToString());
                xDoc.DocumentElement.AppendChild(newDx);
            }

            for (int n = 0; n < spreadSPData[0].Count; n++)
            {
                XmlElement newSP = xDoc.CreateElement("SP");
                // The Guid's default string form is what new Guid parses back on load.
                newSP.SetAttribute("ProcedureUid", spreadSPData[0][n].ProcedureUid.ToString());
                newSP.SetAttribute("Code", spreadSPData[0][n].SPCode);
                newSP.SetAttribute("Name", spreadSPData[0][n].Name);
                newSP.SetAttribute("ProcedureModifier1Uid", spreadSPData[0][n].ProcedureModifier1Uid.ToString());
                newSP.SetAttribute("ProcedureModifier2Uid", spreadSPData[0][n].ProcedureModifier2Uid.ToString());
                newSP.SetAttribute("ProcedureModifier3Uid", spreadSPData[0][n].ProcedureModifier3Uid.ToString());
                newSP.SetAttribute("ProcedureModifier4Uid", spreadSPData[0][n].ProcedureModifier4Uid.ToString());
                newSP.SetAttribute("Unit", spreadSPData[0][n].Unit.ToString());
                newSP.SetAttribute("DisplayOrder", spreadSPData[0][n].DisplayOrder.ToString());
                // Diagnoses is stored as the same semicolon-separated key string that SaveToVisit
                // splits.
                newSP.SetAttribute("Diagnoses", spreadSPData[0][n].Diagnoses);
                xDoc.DocumentElement.AppendChild(newSP);
            }

            XmlElement visitInfo = xDoc.CreateElement("VisitInfo");
            visitSlider.Control.SaveXml(visitInfo);
            xDoc.DocumentElement.AppendChild(visitInfo);

            _message.MessageVisitBillingMessage.VisitChangesXML = xDoc.OuterXml;
            // The flags are ORed with the message's own, so once a change is recorded on the
            // message, a later save with no new changes does not clear it.
            _message.MessageVisitBillingMessage.DxChanged = _message.MessageVisitBillingMessage.DxChanged || DxChanged;
            _message.MessageVisitBillingMessage.SPChanged = _message.MessageVisitBillingMessage.SPChanged || SPChanged;
            _message.MessageVisitBillingMessage.UnitChanged = _message.MessageVisitBillingMessage.UnitChanged || SPUnitChanged;
            _message.MessageVisitBillingMessage.ModifierChanged = _message.MessageVisitBillingMessage.ModifierChanged || SPModifierChanged;
        }
        
        /// <summary>
        /// Rebuilds every pick-list and parsed list from scratch and clears both spread data
        /// references, so nothing from an earlier load survives.
        /// </summary>
        private void LoadVisitDxSPData()
        {
            DxCodes = new List<string>();
            DxNames = new List<string>();

            SPCodes = new List<SPDataStruct>();
            SPProceduresInSet = new List<ProcedureSetStruct>();

            VisitDx = new List<DxData>();
            VisitSP = new List<SPData>();
            spreadDxData = null;
            spreadSPData = null;

            VisitSuperbills = new List<Superbill>();

            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(_message.MessageVisitBillingMessage.VisitChangesXML);
            XmlNodeList dxl = xDoc.SelectNodes("//Visit//Dx");
            foreach (XmlNode dx in dxl)
            {
                string codeKey = string.Empty;
                // CodeKey is the only attribute checked before use; a missing Name or DisplayOrder
                // fails in the property access or in int.Parse instead.
                if (dx.Attributes["CodeKey"] != null)
                {
                    codeKey = dx.Attributes["CodeKey"].Value;
                }
                else
                {
                    throw new DeveloperException("VisitChangesXML expected to have a CodeKey attribute");
                }
                DxCodes.Add(codeKey);

                // DxData is a value type that is filled field by field; every field must be
                // assigned before it can be added.
                DxData dxd;

                dxd.CodeKey = codeKey;
                dxd.Name = dx.Attributes["Name"].Value;
                dxd.DisplayOrder = int.Parse(dx.Attributes["DisplayOrder"].Value);

                VisitDx.Add(dxd);

                DxNames.Add(FullDescription(dxd));
            }


            foreach (Superbill superbill in this._message.MessageVisitBillingMessage.Visit.SuperbillVisit)
            {
                foreach (SuperbillDiagnosis dx in superbill.SuperbillDiagnosisSuperbill)
                {
                    // Superbill diagnoses are appended only when their key is not already listed,
                    // which keeps DxCodes and DxNames free of repeats from this source.
                    if (!DxCodes.Contains(GenerateDxCodeKey(dx)))
                    {
                        DxCodes.Add(GenerateDxCodeKey(dx));
                        DxNames.Add(dx.Diagnosis.FullDescription);
                    }
                }
                VisitSuperbills.Add(superbill);
            }

            // dxl is reused here for the SP nodes.
            dxl = xDoc.SelectNodes("//Visit//SP");
            foreach (XmlNode sp in dxl)
            {
                Guid procedureUid = new Guid(sp.Attributes["ProcedureUid"].Value);

                SPDataStruct spD;
                
                // Each procedure is looked up so that a procedure set can be expanded. Its member
                // procedures are recorded in SPProceduresInSet, and the set itself stays one
                // SPCodes entry.
                ListProcedure lp = new ListProcedureFactory(this._message.Context).FindObject(procedureUid);
                if (lp.ProcedureCodeTypeUid == SystemGuid.ProcedureCodeType_ProcedureSet)
                {
                    spD.ProcedureUid = procedureUid;
                    spD.IsProcedureSet = true;

                    foreach (RelProcedureSetProcedure relSPSp in lp.RelProcedureSetProcedureProcedure)
                    {
                        ProcedureSetStruct psData;

                        psData.ProcedureSetUid = procedureUid;
                        psData.ProcedureUid = relSPSp.ProcedureInSetUid;
                        psData.ProcedureName = relSPSp.ProcedureInSet.IDDescription;

                        SPProceduresInSet.Add(psData);
                    }
                }
                else
                {
                    spD.ProcedureUid = procedureUid;
                    spD.IsProcedureSet = false;
                }

                SPData spd;

                spd.ProcedureUid = procedureUid;
                spd.SPCode = sp.Attributes["Code"].Value;
                spd.Name = sp.Attributes["Name"].Value;
                spd.ProcedureModifier1Uid = new Guid(sp.Attributes["ProcedureModifier1Uid"].Value);
                spd.ProcedureModifier2Uid = new Guid(sp.Attributes["ProcedureModifier2Uid"].Value);
                spd.ProcedureModifier3Uid = new Guid(sp.Attributes["ProcedureModifier3Uid"].Value);
                spd.ProcedureModifier4Uid = new Guid(sp.Attributes["ProcedureModifier4Uid"].Value);
                spd.Unit = int.Parse(sp.Attributes["Unit"].Value);
                spd.DisplayOrder = int.Parse(sp.Attributes["DisplayOrder"].Value);
                spd.Diagnoses = sp.Attributes["Diagnoses"].Value;

                VisitSP.Add(spd);

                // The display name is "(code) name"; code "A1" with name "Exam" gives "(A1) Exam".
                // When the XML has no code, both parts come from the ListProcedure record instead.
                if (!string.IsNullOrEmpty(spd.SPCode))
                {
                    spD.ProcedureName = "(" + spd.SPCode + ") " + spd.Name;
                }
                else
                {
                    ListProcedure listProc = new ListProcedureFactory(this._message.Context).FindObject(procedureUid);
                    spD.ProcedureName = "(" + listProc.Code + ") " + listProc.Name;
                }

                SPCodes.Add(spD);
            }

            foreach (Superbill superbill in this._message.MessageVisitBillingMessage.Visit.SuperbillVisit)
            {
                foreach (SuperbillProcedure sbp in superbill.SuperbillProcedureSuperbill)
                {
                    bool spFound = false;
                    // Inactive superbill procedures are never offered.
                    if (!sbp.Inactive)
                    {
                        for (int n = 0; n < SPCodes.Count; n++)
                        {
                            if (SPCodes[n].ProcedureUid == sbp.ProcedureUid)
                            {
                                spFound = true;
                                break;
                            }
                        }
                        if (!spFound)
                        {
                            // A procedure already covered as a member of a listed set is not
                            // offered again on its own.
                            for (int n = 0; n < SPProceduresInSet.Count; n++)
                            {
                                if (SPProceduresInSet[n].ProcedureUid == sbp.ProcedureUid)
                                {
                                    spFound = true;
                                    break;
                                }
                            }
                        }

                        if (!spFound)
                        {
                            // Superbill procedures are always added as single procedures and are
                            // named by their IDDescription.
                            SPDataStruct spD;
                            spD.ProcedureUid = sbp.ProcedureUid;
                            spD.IsProcedureSet = false;
                            spD.ProcedureName = sbp.Procedure.IDDescription;
                            SPCodes.Add(spD);
                        }
                    }
                }
            }
        }
    }
}
