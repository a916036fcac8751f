namespace cyviRix.Prm.BusinessObject
{
    #region Using Directives
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using cyviRix.Framework.Reporting;
    using cyviRix.Framework.Xml;
    using Neo.Core;
    #endregion

    /// <summary>
    /// Represents a MessageVisitBilling object
    /// </summary>
    public class MessageVisitBilling : MessageVisitBillingBase, IMessageImpl
    {

        #region Constructor

        protected internal MessageVisitBilling(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion

        public string GetContentAsHtml()
        {
            string retVal = "Visit Billing Review Content";

            return retVal;
        }

        /// <summary>
        /// Creates the key used in the Visit Billing Messages for a Visit Diagnosis
        /// </summary>
        /// <param name="visitDx">The Visit Diagnosis selected</param>
        /// <returns>The key used for the Visit Diagnosis</returns>
        private static string GenerateDxCodeKey(VisitDiagnosis visitDx)
        {
            if (visitDx == null)
            {
                return @"||";
            } else
            {
                return visitDx.Code + @"|" + visitDx.Code9 + @"|" + visitDx.Code10;
            }
        }

        /// <summary>
        /// Creates the XML document for the message that will be displayed from the superbill in the review tab.
        /// </summary>
        /// <param name="visit">The visit we are generating the XML doc for</param>
        /// <returns>The XML document as a string</returns>
        private static string GenerateVisitXMLForMessageVisitBilling(Visit visit)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml("<Visit/>");

            string codeKeys = "";

            // Only live diagnoses are written, in DisplayOrder order, so reordering the diagnoses
            // also counts as a change.
            foreach (VisitDiagnosis visitDx in visit.VisitDiagnosisVisit.GetSortedList("DisplayOrder"))
            {
                if (!visitDx.IsDetached &&
                    !visitDx.IsDeleted &&
                    !visitDx.IsDelete)
                {
                    XmlElement dxNode = document.CreateElement("Dx");
                    dxNode.SetAttribute("CodeKey", GenerateDxCodeKey(visitDx));
                    dxNode.SetAttribute("Name", visitDx.Name);
                    dxNode.SetAttribute("DisplayOrder", visitDx.DisplayOrder.ToString());
                    document.DocumentElement.AppendChild(dxNode);
                }
            }

            // Only performed procedures that are not deleted are written. The codeKeys value is
            // reset for each procedure so the diagnosis lists do not carry over.
            foreach (VisitProcedure visitProc in visit.VisitProcedureVisit.GetSortedList("DisplayOrder"))
            {
                codeKeys = "";
                if (!visitProc.IsDetached &&
                    !visitProc.IsDeleted &&
                    visitProc.IsPerformed &&
                    !visitProc.IsDelete)
                {
                    XmlElement spNode = document.CreateElement("SP");
                    spNode.SetAttribute("ProcedureUid", visitProc.ProcedureUid.ToString());
                    spNode.SetAttribute("Code", visitProc.Code);
                    spNode.SetAttribute("Name", stripVisitProcedureName(visitProc));
                    spNode.SetAttribute("ProcedureModifier1Uid", visitProc.ProcedureModifier1Uid.ToString());
                    spNode.SetAttribute("ProcedureModifier2Uid", visitProc.ProcedureModifier2Uid.ToString());
                    spNode.SetAttribute("ProcedureModifier3Uid", visitProc.ProcedureModifier3Uid.ToString());
                    spNode.SetAttribute("ProcedureModifier4Uid", visitProc.ProcedureModifier4Uid.ToString());
                    // A missing unit is written as "1", so a null unit and an explicit unit of 1
                    // produce the same XML.
                    spNode.SetAttribute("Unit", (visitProc.UnitNull.HasValue) ? visitProc.Unit.ToString() : "1");
                    spNode.SetAttribute("DisplayOrder", visitProc.DisplayOrder.ToString());
                    foreach (VisitProcedureDiagnosis visitProcDiagNode in visitProc.VisitProcedureDiagnosisVisitProcedure.GetSortedList("DisplayOrder"))
                    {
                        if (!visitProcDiagNode.IsDetached &&
                            !visitProcDiagNode.IsDeleted &&
                            !visitProcDiagNode.Inactive)
                        {
                            codeKeys += GenerateDxCodeKey(visitProcDiagNode.VisitDiagnosis) + @";";
                        }
                    }
                    // Drops the trailing separator, so "k1;k2;" becomes "k1;k2". No linked
                    // diagnoses gives an empty attribute.
                    if (codeKeys.Length > 0)
                    {
                        codeKeys = codeKeys.Substring(0, codeKeys.Length - 1);
                    }
                    spNode.SetAttribute("Diagnoses", codeKeys);
                    document.DocumentElement.AppendChild(spNode);
                }
            }

            XmlElement visitInfoNode = document.CreateElement("VisitInfo");
            visitInfoNode.SetAttribute("FinancialCenterUid", visit.FinancialCenterUid.ToString());
            visitInfoNode.SetAttribute("ReferringDate",
                (visit.ReferringDate.HasValue) ? visit.ReferringDate.ToString() : "");
            visitInfoNode.SetAttribute("ServiceSiteUid", visit.ServiceSiteUid.ToString());
            visitInfoNode.SetAttribute("ReferringProviderUid", visit.ReferredByProviderUid.ToString());
            visitInfoNode.SetAttribute("RenderingProviderUid", visit.RenderingProviderUid.ToString());
            visitInfoNode.SetAttribute("ClaimingProviderUid", visit.ProviderUid.ToString());
            document.DocumentElement.AppendChild(visitInfoNode);

            return document.OuterXml;
        }

        /// <summary>
        /// Removes "(code) " and then "code " from the display name. For code 99213, "(99213)
        /// Office visit" becomes "Office visit".
        /// </summary>
        private static string stripVisitProcedureName(VisitProcedure visitProcedure)
        {
            if (visitProcedure == null)
            {
                return string.Empty;
            }

            string code = visitProcedure.Code;
            string fullName = visitProcedure.Name;
            if (fullName.Contains(@"(" + code + @") "))
            {
                fullName = fullName.Replace(@"(" + code + @") ", @"");
            }
            if (fullName.Contains(code + @" "))
            {
                fullName = fullName.Replace(code + @" ", @"");
            }
            return fullName;
        }

        /// <summary>
        /// Runs the VBR message through a migration process. Migration may include:
        ///  Updating Diagnoses ICD code and Name back to their proper codes if the ICD code changed in the Chart related to
        ///  the message.
        /// </summary>
        /// <param name="visit">The visit for the VBR message</param>
        /// <param name="xml">The current changes XML for the VBR</param>
        /// <returns>The migrated XML for the VBR message</returns>
        private static string vbrMigrate(Visit visit, string xml)
        {
            try
            {
                IEntityObjectList<VisitDiagnosis> visitDxs = new VisitDiagnosisFactory(visit.Context).Find("VisitUid = {0}", visit.VisitUid);
                Dictionary<Guid, string> lookup = new Dictionary<Guid, string>();
                XmlDocument document = new XmlDocument();
                document.LoadXml(xml);
                foreach (XmlNode dxNode in document.SelectNodes("//Visit//Dx"))
                {
                    // If any Dx already has a CodeKey, the whole document counts as migrated and
                    // is returned unchanged.
                    if (dxNode.Attributes["CodeKey"] != null)
                    {
                        //Already migrated. Return original xml
                        return xml;
                    }

                    Guid DiagnosisUid = new Guid(dxNode.Attributes["DiagnosisUid"].Value);
                    string name = dxNode.Attributes["Name"].Value;
                    string displayOrder = dxNode.Attributes["DisplayOrder"].Value;
                    string code = dxNode.Attributes["Code"].Value;
                    // The older form held one code. A code that starts with a letter is taken as
                    // ICD-10, otherwise as ICD-9. An empty code throws here and falls into the
                    // catch.
                    string codeNine = (char.IsLetter(code[0])) ? string.Empty : code;
                    string codeTen = (char.IsLetter(code[0])) ? code : string.Empty;

                    VisitDiagnosis visitDx = null;
                    // The diagnosis is matched by DiagnosisUid first, then by Code9 and then by
                    // Code10. If none match, the key is built from the old code.
                    if (DiagnosisUid != Guid.Empty)
                    {
                        visitDx = visitDxs.FindFirst(@"VisitUid = {0} and DiagnosisUid = {1}", visit.VisitUid, DiagnosisUid);
                    }
                    if (visitDx == null)
                    {
                        visitDx = visitDxs.FindFirst(@"VisitUid = {0} and Code9 = {1}", visit.VisitUid, code);
                    }
                    if (visitDx == null)
                    {
                        visitDx = visitDxs.FindFirst(@"VisitUid = {0} and Code10 = {1}", visit.VisitUid, code);
                    }
                    if (visitDx != null)
                    {
                        code = visitDx.Code;
                        codeNine = visitDx.Code9;
                        codeTen = visitDx.Code10;
                    }

                    string CodeKey = code + @"|" + codeNine + @"|" + codeTen;
                    // When DiagnosisUids repeat, the first key is kept. SP nodes use this lookup
                    // to turn their Guid lists into code keys, so Dx nodes must be processed
                    // first.
                    if (!lookup.ContainsKey(DiagnosisUid))
                    {
                        lookup.Add(DiagnosisUid, CodeKey);
                    }
                    XmlElement dxNodeElement = (XmlElement)dxNode;
                    dxNodeElement.Attributes.RemoveAll();
                    dxNodeElement.SetAttribute("CodeKey", CodeKey);
                    dxNodeElement.SetAttribute("Name", name);
                    dxNodeElement.SetAttribute("DisplayOrder", displayOrder);
                }

                foreach (XmlNode spNode in document.SelectNodes("//Visit//SP"))
                {
                    Guid ProcedureUid = new Guid(spNode.Attributes["ProcedureUid"].Value);
                    string code = spNode.Attributes["Code"].Value;
                    string name = spNode.Attributes["Name"].Value;
                    string procModUid1 = spNode.Attributes["ProcedureModifier1Uid"].Value;
                    string procModUid2 = spNode.Attributes["ProcedureModifier2Uid"].Value;
                    string procModUid3 = spNode.Attributes["ProcedureModifier3Uid"].Value;
                    string procModUid4 = spNode.Attributes["ProcedureModifier4Uid"].Value;
                    string unit = spNode.Attributes["Unit"].Value;
                    string displayOrder = spNode.Attributes["DisplayOrder"].Value;

                    string diagnoses = string.Empty;
                    // The old Diagnoses attribute is a list of Guids separated by ';'. An empty
                    // attribute yields "" and makes the Guid constructor throw, which returns the
                    // original XML.
                    foreach (string dxUidStr in spNode.Attributes["Diagnoses"].Value.Split(';'))
                    {
                        Guid dxUid = new Guid(dxUidStr);
                        if (!lookup.ContainsKey(dxUid))
                        {
                            //Should not happen. Previous XML should be tied 1 to 1 with
                            // visit dx on the visit in which this message was created.
                            return xml;
                        }
                        if (diagnoses != string.Empty)
                        {
                            diagnoses += @";";
                        }
                        diagnoses += lookup[dxUid];
                    }
                    XmlElement spNodeElement = (XmlElement)spNode;
                    spNodeElement.Attributes.RemoveAll();
                    spNodeElement.SetAttribute("ProcedureUid", ProcedureUid.ToString());
                    spNodeElement.SetAttribute("Code", code);
                    spNodeElement.SetAttribute("Name", name);
                    spNodeElement.SetAttribute("ProcedureModifier1Uid", procModUid1);
                    spNodeElement.SetAttribute("ProcedureModifier2Uid", procModUid2);
                    spNodeElement.SetAttribute("ProcedureModifier3Uid", procModUid3);
                    spNodeElement.SetAttribute("ProcedureModifier4Uid", procModUid4);
                    spNodeElement.SetAttribute("Unit", unit);
                    spNodeElement.SetAttribute("DisplayOrder", displayOrder);
                    spNodeElement.SetAttribute("Diagnoses", diagnoses);
                }
                return document.OuterXml;
            }
            catch (Exception)
            {
                //Unable to migrate XML.
                return xml;
            }
        }

        /// <summary>
        /// Determines if there are associated diagnosis or procedures with this visit that have not been worked into a message yet.
        /// </summary>
        /// <param name="visit">The Visit we are checking against.</param>
        /// <param name="workflowLog">The workflowLog associated with a potential message being created/updated.</param>
        /// <returns>Returns false if no billing review changes (do not create a message), true if a message needs to be created.</returns>
        private static bool hasBillingReviewChanges(Visit visit, WorkflowLog workflowLog)
        {
            WorkflowLog WLog = WorkflowLog.Create("Has Billing Review Changes?", workflowLog);
            WLog.Add(string.Format("Visit Billing Messages For This Visit: {0}", visit.MessageVisitBillingVisit.Count), true);

            if (visit.MessageVisitBillingVisit.Count > 0)
            {
                //Get the latest MessageVisitBilling
                MessageVisitBilling message = visit.MessageVisitBillingVisit.GetSortedList("Message.CreatedDateTime", SortDirection.Descending)[0];
                string newXml = GenerateVisitXMLForMessageVisitBilling(visit);
                WLog.Add(string.Format("New XML: {0}", newXml), true);
                string oldXml = vbrMigrate(visit, message.VisitChangesXML);
                WLog.Add(string.Format("Old XML: {0}", oldXml), true);
                if (oldXml != newXml)
                {
                    WLog.Add("Not Matched: Return True", true);
                    return true;
                }

                WLog.Add("No differences found", true);
            } else
            {
                if (visit.VisitDiagnosisVisit.Count > 0)
                {
                    WLog.Add("visit.VisitDiagnosisVisit.Count > 0: Return True", true);
                    return true;
                }

                if (visit.VisitProcedureVisit.Count > 0)
                {
                    WLog.Add("visit.VisitProcedureVisit.Count > 0: Return True", true);
                    return true;
                }
            }
            WLog.Add("Return False", true);
            return false;
        }

        public override string VisitChangesXML
        {
            get
            {
                //Migrate if required.
                return vbrMigrate(this.Visit, base.VisitChangesXML);
            }
            set
            {
                base.VisitChangesXML = value;
            }
        }

        /// <summary>
        /// Routing: when every superbill allows visit sync and none has a transmitted procedure,
        /// the normal group is used, otherwise the NUSB group. The rendering provider's group takes
        /// priority, then the first PracticeSettings row. Returns Guid.Empty when neither is set.
        /// </summary>
        private static Guid getVisitBillingMessageUserGroupUid(Visit visit, WorkflowLog workflowLog)
        {
            WorkflowLog WLog = WorkflowLog.Create("Get Visit Billing Message User Group", workflowLog);
            bool allowVisitSync = true;
            bool hasInterfaceTransmittedSuperbillProcedure = false;
            //If any superbill is not ready to sync
            //  or has "sent/transmitted" superbill procedures
            //already, this is an NUSB.
            foreach (Superbill superbillLoop in visit.SuperbillVisit)
            {
                // The flags only move from their starting values, so a single superbill is enough
                // to switch routing to NUSB.
                if (allowVisitSync && !superbillLoop.SuperbillStatus.AllowVisitSync)
                {
                    allowVisitSync = false;
                }
                if (!hasInterfaceTransmittedSuperbillProcedure && superbillLoop.HasInterfaceTransmittedSuperbillProcedure)
                {
                    hasInterfaceTransmittedSuperbillProcedure = true;
                }
            }

            WLog.Add(string.Format("SuperbillAllowVisitSync: {0}", allowVisitSync), true);
            WLog.Add(string.Format("hasInterfaceTransmittedSuperbillProcedure: {0}", hasInterfaceTransmittedSuperbillProcedure), true);

            Guid userGroupUid = Guid.Empty;
            PracticeSettingsFactory pFactory = new PracticeSettingsFactory(visit.Context);
            IEntityObjectList<PracticeSettings> objs = pFactory.FindAllObjects();
            WLog.Add(string.Format("RenderingProvider.RouteVisitBillingMessageToUserGroup: {0}", (visit.RenderingProviderUid != Guid.Empty) ? visit.RenderingProvider.RouteVisitBillingMessageToUserGroupUid : Guid.Empty), true);
            WLog.Add(string.Format("PracticeSettings.VisitBillingMessageToUserGroup: {0}", (objs.Count > 0) ? objs[0].RouteVisitBillingMessageToUserGroupUid : Guid.Empty), true);
            WLog.Add(string.Format("PracticeSettings.NUSBVisitBillingMessageToUserGroup: {0}", (objs.Count > 0) ? objs[0].RouteNUSBVisitBillingMessageToUserGroupUid : Guid.Empty), true);

            if (allowVisitSync && !hasInterfaceTransmittedSuperbillProcedure)
            {
                if (visit.RenderingProviderUid != Guid.Empty)
                {
                    userGroupUid = visit.RenderingProvider.RouteVisitBillingMessageToUserGroupUid;
                }
                if (userGroupUid == Guid.Empty)
                {
                    if (objs.Count == 0)
                    {
                        return Guid.Empty;
                    }
                    userGroupUid = objs[0].RouteVisitBillingMessageToUserGroupUid;
                }
            } else
            {
                if (visit.RenderingProviderUid != Guid.Empty)
                {
                    userGroupUid = visit.RenderingProvider.RouteNUSBVisitBillingMessageToUserGroupUid;
                }
                if (userGroupUid == Guid.Empty)
                {
                    if (objs.Count == 0)
                    {
                        return Guid.Empty;
                    }
                    userGroupUid = objs[0].RouteNUSBVisitBillingMessageToUserGroupUid;
                }
            }

            WLog.Add(string.Format("User Group: {0}", userGroupUid), true);

            return userGroupUid;
        }

        /// <summary>
        /// Creates a new VBR message according to the rule standards for this type of message. If a billing review has no changes between
        /// the XML stored on the newest VBR message and the XML that is generated in this method, no message will be generated and a null
        /// reference will be returned. Otherwise, if a VBR should be generated, it will have the replacements/migration/changesXML all
        /// setup and ready to utilize. Meaning it is up to the calling method to ensure that the message/messageuser/etc are setup
        /// correctly BEFORE calling .Save(). This method will also not set the VisitDiagnosis associated to the message.
        /// </summary>
        /// <param name="visit">The visit associated to the message.</param>
        /// <param name="currentUserGuid">The UserUid that created this message.</param>
        /// <param name="workflowLog">The WorkflowLog used for this message creation. (So that all messages are logged togehter)</param>
        /// <returns>A new MessageVisitBilling message, or null if no message should be created.</returns>
        public static MessageVisitBilling ProcessVisitBillingReviewMessage(Visit visit, Guid currentUserGuid, WorkflowLog workflowLog)
        {
            WorkflowLog WLog = WorkflowLog.Create("MessageVisitBilling ProcessVisitBillingReviewMessage", workflowLog);
            // The group is resolved before the null check only for logging. A null visit gives
            // Guid.Empty.
            Guid userGroupUid = (visit != null) ? getVisitBillingMessageUserGroupUid(visit, WLog) : Guid.Empty;
            WLog.Add(string.Format("UserGroupUid: {0}", userGroupUid), true);

            if (visit == null)
            {
                WLog.Add("Visit Not Defined", true);
                return null;
            }

            if (!visit.ClinicalNoteType.HasServicesPerformed)
            {
                WLog.Add("visit.ClinicalNoteType.HasServicesPerformed: false", true);
                return null;
            }

            if (visit.SuperbillVisit.Count == 0)
            {
                WLog.Add("SuperbillVisit.Count: 0", true);
                return null;
            }

            //If the message has a superbill in the review, proceed
            if (!visit.HasSuperbillInReadyToReviewOrSubmit())
            {
                WLog.Add("HasSuperbillInReadyToReviewOrSubmit: false", true);
                return null;
            }

            if (visit.VisitDiagnosisVisit.Count == 0)
            {
                WLog.Add("VisitDiagnosisVisit.Count: 0", true);
                return null;
            }

            //Determine if changes were done to the visit that would merit a message.
            if (!hasBillingReviewChanges(visit, WLog))
            {
                WLog.Add("No Billing Review Changes", true);
                return null;
            }

            //See if there is an un-completed, unread message with the same xml/data already for this visit. If so, simply update that message and return it.
            foreach (MessageVisitBilling messageLoop in visit.MessageVisitBillingVisit)
            {
                if (!messageLoop.Approved &&
                    !messageLoop.Message.IsMessageCompleted)
                {
                    messageLoop.Message.LastReadByUid = Guid.Empty;
                    messageLoop.VisitChangesXML = GenerateVisitXMLForMessageVisitBilling(visit);
                    messageLoop.DxChanged = false;
                    messageLoop.SPChanged = false;
                    messageLoop.UnitChanged = false;
                    messageLoop.ModifierChanged = false;
                    WLog.Add(string.Format("Returning Updated Message: {0}", messageLoop.MessageUid), true);
                    return messageLoop;
                }
            }

            //Next we need to determine the user group to send this message to.
            if (userGroupUid == Guid.Empty)
            {
                WLog.Add("User Group Undefined", true);
                return null;
            }

            //Create a new message and return it.
            MessageFactory messageFactory = new MessageFactory(visit.Context);
            // Nothing is saved here; the caller must finish setting up and save the message, the
            // recipient and this object.
            Message message = messageFactory.CreateObject();
            message.ParentMessageUid = Guid.Empty;
            message.CreatedByUid = currentUserGuid;
            message.PersonUid = visit.PatientUid;
            message.MessageTypeUid = SystemGuid.VisitBillingReviewMessageType;
            message.Header = "Visit Billing Review";
            message.MessageUrgencyUid = SystemGuid.RoutineMessageUrgency;
            message.AutoComplete = false;
            message.MessageRecipientRespondToUid = currentUserGuid;

            //On the message make the user group and empty user uid for main recipients.
            MessageUserFactory mufactory = new MessageUserFactory(visit.Context);
            MessageUser newMessageUser = mufactory.CreateObject();
            // An empty UserUid together with a group means the whole group receives the message.
            newMessageUser.UserUid = Guid.Empty;
            newMessageUser.MessageUid = message.MessageUid;
            newMessageUser.UserGroupUid = userGroupUid;

            //Create the message visit billing assocition.
            MessageVisitBillingFactory mvbfactory = new MessageVisitBillingFactory(visit.Context);
            MessageVisitBilling object1 = mvbfactory.CreateObject();
            object1.MessageUid = message.MessageUid;
            object1.VisitUid = visit.VisitUid;
            object1.VisitChangesXML = GenerateVisitXMLForMessageVisitBilling(visit);
            WLog.Add(string.Format("Created New Message: {0}", object1.MessageUid), true);
            return object1;
        }
    }
}
