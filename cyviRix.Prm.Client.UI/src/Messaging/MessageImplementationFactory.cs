/*
 * Works out, for one stored message, which business object, editor control, tab pages and detail
 * text belong to it. Most lookups load the message through MessageFactory and read XML
 * configuration, checking the message's subtype first and its type second. Values such as
 * ForeignBusinessObjectAQN, ControlNewAQN, ControlEditAQN, MessageDetailPath and TabPage entries
 * name types that TypeResolver creates, or a property path to read. GetMessageTypeObject instead
 * picks a typed factory from the message type given to the constructor, and GetMessageContent,
 * GetMessageTypeEO and DeleteObject build on it. Update pages are built by CreateTabPage, filtered
 * by ExcludeTabPageSpecial and given a title suffix by TabPageTitleSpecial.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

using System.Web;
using Framework.Activation;
using Message = cyviRix.Prm.BusinessObject.Message;


namespace cyviRix.Prm.Client.UI.Messaging
{
    /// <summary>
    /// One instance is bound to a single list message type, which decides the dispatch in
    /// GetMessageTypeObject. The other lookups go by the loaded message's own type and subtype
    /// configuration.
    /// </summary>
    public class MessageImplementationFactory : IMessageImplementationFactory
    {
        /// <summary>
        /// Set once by the constructor. GetMessageTypeObject compares its MessageTypeUid with the
        /// known message type constants, so the typed object returned for any message key follows
        /// this value, not the stored message's type.
        /// </summary>
        private ListMessageType oMessageType;

        public MessageImplementationFactory(ListMessageType oType)
        {
            this.oMessageType = oType;
        }

        /// <summary>
        /// Loads the message by pk, then looks for a ForeignBusinessObjectAQN, first in the subtype
        /// configuration and then in the type configuration; the first non-empty value wins. That
        /// type is resolved by partial name and created through the context with the same pk, so
        /// the foreign object shares the message's key.
        /// </summary>
        public IMessageImpl CreateObject(ObjectContext context, Guid pk)
        {
            Message m = new MessageFactory(context).FindObject(pk);

            // A subtype is consulted only when the message has a non-empty subtype key and that
            // subtype has configuration text; the short-circuit && means MessageSubType is not
            // read when the key is empty.
            if (m.MessageSubTypeUid != Guid.Empty && !String.IsNullOrEmpty(m.MessageSubType.ConfigurationXML))
            {
                XDocument doc = XDocument.Parse(m.MessageSubType.ConfigurationXML);
                // When the element value is null or empty, the subtype does not decide and control
                // falls through to the message type's configuration.
                if (!String.IsNullOrEmpty(XUtil.GetElementValue<String>(doc, "//ForeignBusinessObjectAQN", null)))
                {
                    return (IMessageImpl)context.CreateObject(global::Framework.Activation.TypeResolver.GetTypeWithPartialName(XUtil.GetElementValue<String>(doc, "//ForeignBusinessObjectAQN", null)), pk);
                }
            }

            // Fallback to the message type configuration. Text that is present but not well-formed
            // XML makes XDocument.Parse throw instead of falling through.
            if (!string.IsNullOrEmpty(m.MessageType.ConfigurationXML))
            {
                XDocument doc = XDocument.Parse(m.MessageType.ConfigurationXML);
                if (!String.IsNullOrEmpty(XUtil.GetElementValue<String>(doc, "//ForeignBusinessObjectAQN", null)))
                {

                    return (IMessageImpl)context.CreateObject(global::Framework.Activation.TypeResolver.GetTypeWithPartialName(XUtil.GetElementValue<String>(doc, "//ForeignBusinessObjectAQN", null)), pk);
                }
            }

            // Reached when neither configuration names a foreign type, so callers get null and
            // must handle it.
            return null;
        }

        /// <summary>
        /// Resolves the type-specific object through GetMessageTypeEO and deletes that object.
        /// </summary>
        public void DeleteObject(Message msg)
        {
            IEntityObject o = GetMessageTypeEO(msg);

            // This is a reference comparison. When the resolved object is the very instance passed
            // in, the method returns without deleting anything.
            if (o == msg)
            {
                return;
            }

            o.Delete();
        }

        /// <summary>
        /// Chooses the editor control. A message with IsCreated set uses ControlNewAQN, and any
        /// other message uses ControlEditAQN. In each case the subtype's value beats the type's,
        /// and the named type is created from its string by TypeResolver.CreateInstance. The result
        /// is returned untyped, or null when no configuration names a control.
        /// </summary>
        public object GetEditControl(Message m)
        {
            // Example: a newly created message whose subtype configuration has no ControlNewAQN,
            // but whose type configuration does, gets the type's new-message control; once it is
            // no longer IsCreated, ControlEditAQN is looked up instead.
            if (m.IsCreated)
            {
                if (m.MessageSubTypeUid != Guid.Empty && !String.IsNullOrEmpty(m.MessageSubType.ConfigurationXML))
                {
                    XDocument doc = XDocument.Parse(m.MessageSubType.ConfigurationXML);
                    if (!String.IsNullOrEmpty(XUtil.GetElementValue<String>(doc, "//ControlNewAQN", null)))
                    {
                        return global::Framework.Activation.TypeResolver.CreateInstance(XUtil.GetElementValue<String>(doc, "//ControlNewAQN", null));
                    }
                }

                if (!string.IsNullOrEmpty(m.MessageType.ConfigurationXML))
                {
                    XDocument doc = XDocument.Parse(m.MessageType.ConfigurationXML);
                    if (!String.IsNullOrEmpty(XUtil.GetElementValue<String>(doc, "//ControlNewAQN", null)))
                    {
                        return global::Framework.Activation.TypeResolver.CreateInstance(XUtil.GetElementValue<String>(doc, "//ControlNewAQN", null));
                    }
                }
            }
            else
            {
                if (m.MessageSubTypeUid != Guid.Empty && !String.IsNullOrEmpty(m.MessageSubType.ConfigurationXML))
                {
                    XDocument doc = XDocument.Parse(m.MessageSubType.ConfigurationXML);
                    if (!String.IsNullOrEmpty(XUtil.GetElementValue<String>(doc, "//ControlEditAQN", null)))
                    {
                        return global::Framework.Activation.TypeResolver.CreateInstance(XUtil.GetElementValue<String>(doc, "//ControlEditAQN", null));
                    }
                }

                if (!string.IsNullOrEmpty(m.MessageType.ConfigurationXML))
                {
                    XDocument doc = XDocument.Parse(m.MessageType.ConfigurationXML);
                    if (!String.IsNullOrEmpty(XUtil.GetElementValue<String>(doc, "//ControlEditAQN", null)))
                    {
                        return global::Framework.Activation.TypeResolver.CreateInstance(XUtil.GetElementValue<String>(doc, "//ControlEditAQN", null));
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds the ArrayList of PrmTabPage objects for a message. Pages come from the subtype's
        /// TabPage elements, or from the type's when the subtype yields none. A Service Order page
        /// is appended last when the message has visit procedure order actions.
        /// </summary>
        public IList GetMesageUpdatePages(Message m)
        {
            ArrayList updatePages = new ArrayList();

            if (m.MessageSubTypeUid != Guid.Empty && !String.IsNullOrEmpty(m.MessageSubType.ConfigurationXML))
            {
                XDocument doc = XDocument.Parse(m.MessageSubType.ConfigurationXML);

                // The query is deferred and runs in the foreach below. Every TabPage element must
                // contain all four child elements, because Element returns null for a missing
                // child and reading .Value on it throws.
                var tabPages = from item in doc.Descendants("TabPage")
                               select new
                               {
                                   TabPageAQN = item.Element("TabPageAQN").Value,
                                   TabPageName = item.Element("TabPageName").Value,
                                   TabPageTitle = item.Element("TabPageTitle").Value,
                                   TabPageScrollable = item.Element("TabPageScrollable").Value
                               };

                // For the fixed type and subtype pairs below, the projection is replaced with
                // constant values. The number of TabPage elements in the subtype configuration
                // still decides how many pages appear, and zero elements means none. No two pairs
                // share both keys, so at most one replacement applies.
                if (m.MessageTypeUid == new Guid("10101010-0000-0000-0000-000000000014") && m.MessageSubTypeUid == new Guid("F28B3D6A-2244-4197-8133-AEEF881354FA")) //eRx Eligibility Error Status
                {
                    tabPages = from item in doc.Descendants("TabPage")
                               select new
                               {
                                   TabPageAQN = "cyviRix.Prm.Client.UI.Messaging.MessageRx.Eligibility.TransmissonErrorEditMessageControl",
                                   TabPageName = "tabPageRx",
                                   TabPageTitle = "Transmission Error",
                                   TabPageScrollable = "1"
                               };
                }

                if (m.MessageTypeUid == new Guid("10101010-0000-0000-0000-000000000014") && m.MessageSubTypeUid == new Guid("7927325a-c611-451e-a205-87cb97e94f97")) //eRx Eligibility Rejection Status
                {
                    tabPages = from item in doc.Descendants("TabPage")
                               select new
                               {
                                   TabPageAQN = "cyviRix.Prm.Client.UI.Messaging.MessageRx.Eligibility.TransmissonErrorEditMessageControl",
                                   TabPageName = "tabPageRx",
                                   TabPageTitle = "Transmission Error",
                                   TabPageScrollable = "1"
                               };
                }

                // Unlike the two status subtypes above, this subtype swaps in the
                // physician-mapping control from the Eligibility namespace.
                if (m.MessageTypeUid == new Guid("10101010-0000-0000-0000-000000000014") && m.MessageSubTypeUid == new Guid("d2bcef7a-093d-4fa1-bfeb-892e6cd78a8b")) //eRx Eligibility Error
                {
                    tabPages = from item in doc.Descendants("TabPage")
                               select new
                               {
                                   TabPageAQN = "cyviRix.Prm.Client.UI.Messaging.MessageRx.Eligibility.PhysicianMapErrorEditMessageControl",
                                   TabPageName = "tabPageRx",
                                   TabPageTitle = "Physician Mapping Error",
                                   TabPageScrollable = "1"
                               };
                }

                // The same three subtypes are handled for the other message type, using controls
                // from the MedicationHistory namespace.
                if (m.MessageTypeUid == new Guid("10101010-0000-0000-0000-000000000013") && m.MessageSubTypeUid == new Guid("F28B3D6A-2244-4197-8133-AEEF881354FA")) //eRx History Error Status
                {
                    tabPages = from item in doc.Descendants("TabPage")
                               select new
                               {
                                   TabPageAQN = "cyviRix.Prm.Client.UI.Messaging.MessageRx.MedicationHistory.TransmissonErrorEditMessageControl",
                                   TabPageName = "tabPageRx",
                                   TabPageTitle = "Transmission Error",
                                   TabPageScrollable = "1"
                               };
                }

                if (m.MessageTypeUid == new Guid("10101010-0000-0000-0000-000000000013") && m.MessageSubTypeUid == new Guid("7927325a-c611-451e-a205-87cb97e94f97")) //eRx History Rejection Status
                {
                    tabPages = from item in doc.Descendants("TabPage")
                               select new
                               {
                                   TabPageAQN = "cyviRix.Prm.Client.UI.Messaging.MessageRx.MedicationHistory.TransmissonErrorEditMessageControl",
                                   TabPageName = "tabPageRx",
                                   TabPageTitle = "Transmission Error",
                                   TabPageScrollable = "1"
                               };
                }

                if (m.MessageTypeUid == new Guid("10101010-0000-0000-0000-000000000013") && m.MessageSubTypeUid == new Guid("d2bcef7a-093d-4fa1-bfeb-892e6cd78a8b")) //eRx History Error
                {
                    tabPages = from item in doc.Descendants("TabPage")
                               select new
                               {
                                   TabPageAQN = "cyviRix.Prm.Client.UI.Messaging.MessageRx.MedicationHistory.PhysicianMapErrorEditMessageControl",
                                   TabPageName = "tabPageRx",
                                   TabPageTitle = "Physician Mapping Error",
                                   TabPageScrollable = "1"
                               };
                }

                // A page is skipped when its AQN is empty or ExcludeTabPageSpecial vetoes its raw
                // title. The name defaults to "tabPage", the title defaults to "Details" plus the
                // TabPageTitleSpecial suffix, and the page scrolls only when TabPageScrollable is
                // exactly "1". Example: blank name and title, scrollable "1", on a refill request
                // with 3 medications gives name "tabPage", title "Details (3)" and a scrolling
                // panel. The created type must derive from PrmDOUserControl, because the as-cast
                // yields null otherwise.
                foreach (var item in tabPages)
                {
                    if (!String.IsNullOrEmpty(item.TabPageAQN) && !ExcludeTabPageSpecial(m, item.TabPageTitle))
                    {
                        updatePages.Add(CreateTabPage(global::Framework.Activation.TypeResolver.CreateInstance(item.TabPageAQN) as PrmDOUserControl, String.IsNullOrEmpty(item.TabPageName) ? "tabPage" : item.TabPageName, (String.IsNullOrEmpty(item.TabPageTitle) ? "Details" : item.TabPageTitle) + TabPageTitleSpecial(m), !String.IsNullOrEmpty(item.TabPageScrollable) && item.TabPageScrollable == "1" ? true : false));
                    }
                }
            }

            //Most likely MessageSubType.ConfigurationXML will not exist, so go ahead and reset to empty so Message Type configuration is used.
            if (updatePages.Count == 0 && !string.IsNullOrEmpty(m.MessageType.ConfigurationXML))
            {
                // Reached whenever the subtype produced no pages: no subtype key, no
                // configuration, no TabPage elements, or every page skipped. The type's pages get
                // the same defaults and filters, but no fixed-pair replacement.
                XDocument doc = XDocument.Parse(m.MessageType.ConfigurationXML);

                var tabPages = from item in doc.Descendants("TabPage")
                               select new
                               {
                                   TabPageAQN = item.Element("TabPageAQN").Value,
                                   TabPageName = item.Element("TabPageName").Value,
                                   TabPageTitle = item.Element("TabPageTitle").Value,
                                   TabPageScrollable = item.Element("TabPageScrollable").Value
                               };

                foreach (var item in tabPages)
                {
                    if (!String.IsNullOrEmpty(item.TabPageAQN) && !ExcludeTabPageSpecial(m, item.TabPageTitle))
                    {
                        updatePages.Add(CreateTabPage(global::Framework.Activation.TypeResolver.CreateInstance(item.TabPageAQN) as PrmDOUserControl, String.IsNullOrEmpty(item.TabPageName) ? "tabPage" : item.TabPageName, (String.IsNullOrEmpty(item.TabPageTitle) ? "Details" : item.TabPageTitle) + TabPageTitleSpecial(m), !String.IsNullOrEmpty(item.TabPageScrollable) && item.TabPageScrollable == "1" ? true : false));
                    }
                }
            }

            // Added after the configured pages whichever configuration supplied them. It never
            // scrolls and is added even when no configured page was.
            if (m.VisitProcedureOrderActionMessage.Count > 0)
            {
                updatePages.Add(CreateTabPage(new EditVisitProcedureOrderAction(), "tabPageVisitProcedureOrderAction", "Service Order", false));
            }

            return updatePages;
        }

        /// <summary>
        /// Reloads the full Message by the interface's key in its context, takes MessageDetailPath
        /// from the subtype configuration or else from the type configuration, and evaluates that
        /// path on the message.
        /// </summary>
        public string GetMessageDetail(IMessage m)
        {
            Message message = new MessageFactory(m.Context).FindObject(m.MessageUid);
            String path = String.Empty;

            if (message.MessageSubTypeUid != Guid.Empty && !String.IsNullOrEmpty(message.MessageSubType.ConfigurationXML))
            {
                XDocument doc = XDocument.Parse(message.MessageSubType.ConfigurationXML);
                path = XUtil.GetElementValue<String>(doc, "//MessageDetailPath", null);
            }

            //Most likely MessageSubType.ConfigurationXML will not exist, so go ahead and reset to empty so Message Type configuration is used.
            if (String.IsNullOrEmpty(path) && !string.IsNullOrEmpty(message.MessageType.ConfigurationXML))//if there is no message sub-type
            {
                XDocument doc = XDocument.Parse(message.MessageType.ConfigurationXML);
                path = XUtil.GetElementValue<String>(doc, "//MessageDetailPath", null);
            }

            // With no path from either configuration the result is an empty string, not null,
            // unlike GetMessageContent.
            if (String.IsNullOrEmpty(path))
            {
                return "";
            }

            // The configured text is used as a property path on the loaded message through
            // GetPropertyPath, typed as string.
            return message.GetPropertyPath<string>(path);
        }

        /// <summary>
        /// The local oMessageType hides the field of the same name. Returns null when no
        /// type-specific object is found, otherwise that object's HTML content.
        /// </summary>
        public string GetMessageContent(IMessage m)
        {
            IMessageImpl oMessageType = GetMessageTypeObject(m);

            if (oMessageType == null)
            {
                return null;
            }

            return oMessageType.GetContentAsHtml();
        }

        /// <summary>
        /// An explicit reference cast, so every object GetMessageTypeObject can return must
        /// implement IEntityObject, or an InvalidCastException follows.
        /// </summary>
        public IEntityObject GetMessageTypeEO(IMessage m)
        {
            return (IEntityObject)GetMessageTypeObject(m);
        }

        /// <summary>
        /// Returns the type-specific business object for the message key, chosen from the factory's
        /// own message type.
        /// </summary>
        public IMessageImpl GetMessageTypeObject(IMessage m)
        {
            var message = new MessageFactory(m.Context).FindObject(m.MessageUid);

            if (message.MessageSubTypeUid != Guid.Empty && !String.IsNullOrEmpty(message.MessageSubType.ConfigurationXML))
            {
                var doc = XDocument.Parse(message.MessageSubType.ConfigurationXML);
                if (!String.IsNullOrEmpty(XUtil.GetElementValue<String>(doc, "//ForeignBusinessObjectAQN", null)))
                {
                    Type foreignType = global::Framework.Activation.TypeResolver.GetTypeWithPartialName(XUtil.GetElementValue<String>(doc, "//ForeignBusinessObjectAQN", null));
                }
            }

            if (!string.IsNullOrEmpty(message.MessageType.ConfigurationXML))
            {
                var doc = XDocument.Parse(message.MessageType.ConfigurationXML);
                if (!String.IsNullOrEmpty(XUtil.GetElementValue<String>(doc, "//ForeignBusinessObjectAQN", null)))
                {
                    Type foreignType = global::Framework.Activation.TypeResolver.GetTypeWithPartialName(XUtil.GetElementValue<String>(doc, "//ForeignBusinessObjectAQN", null));
                }
            }

            // Branches are tested in order, and the first type constant equal to the constructor's
            // message type picks the factory. That factory then finds the object by the caller's
            // message key and context.
            if (cyviRix.Prm.BusinessObject.MessageRx.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var rx = new MessageRxFactory(m.Context);
                return rx.FindObject(m.MessageUid);
            }
            else if (cyviRix.Prm.BusinessObject.MessageRxRefill.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var rx = new MessageRxRefillFactory(m.Context);
                return rx.FindObject(m.MessageUid);
            }
            else if (cyviRix.Prm.BusinessObject.MessageERxRefillRequest.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var rx = new MessageERxRefillRequestFactory(m.Context);
                return rx.FindObject(m.MessageUid);
            }
            else if (MessageTask.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var mTask = new MessageTaskFactory(m.Context);
                return mTask.FindObject(m.MessageUid);
            }
            else if (MessageTC.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var mTC = new MessageTCFactory(m.Context);
                return mTC.FindObject(m.MessageUid);
            }
            else if (MessageAN.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var mAN = new MessageANFactory(m.Context);
                return mAN.FindObject(m.MessageUid);
            }
            else if (MessageHL7.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var mHL7 = new MessageHL7Factory(m.Context);
                return mHL7.FindObject(m.MessageUid);
            }
            else if (MessageClaimError.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var mClaim = new MessageClaimErrorFactory(m.Context);
                return mClaim.FindObject(m.MessageUid);
            }
            else if (MessageCollection.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var mColl = new MessageCollectionFactory(m.Context);
                return mColl.FindObject(m.MessageUid);
            }
            else if (MessageSurvey.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var mSurvey = new MessageSurveyFactory(m.Context);
                return mSurvey.FindObject(m.MessageUid);
            }
            else if (MessageInstantMessage.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var mSurvey = new MessageInstantMessageFactory(m.Context);
                return mSurvey.FindObject(m.MessageUid);
            }
            else if (SystemGuid.StrikeOutMessageType == oMessageType.MessageTypeUid)
            {
                var msg = new MessageFactory(m.Context);
                return msg.FindObject(m.MessageUid);
            }
            else if (cyviRix.Prm.BusinessObject.MessageAuthorization.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var mAuth = new MessageAuthorizationFactory(m.Context);
                return mAuth.FindObject(m.MessageUid);
            }
            else if (MessageeRxEligibility.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var eReq = new MessageeRxEligibilityFactory(m.Context);
                return eReq.FindObject(m.MessageUid);
            }
            else if (MessageeRxMedicationHistory.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var medH = new MessageeRxMedicationHistoryFactory(m.Context);
                return medH.FindObject(m.MessageUid);
            }
            else if (MessagePatientLabOrder.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var medH = new MessagePatientLabOrderFactory(m.Context);
                return medH.FindObject(m.MessageUid);
            }
            else if (MessageVaccineAdministration.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var o = new MessageVaccineAdministrationFactory(m.Context);
                return o.FindObject(m.MessageUid);
            }
            else if (MessagePatientReferral.MessageType.Equals(oMessageType.MessageTypeUid))
            {
                var o = new MessagePatientReferralFactory(m.Context);
                return o.FindObject(m.MessageUid);
            }
            else if (SystemGuid.VisitBillingReviewMessageType == oMessageType.MessageTypeUid)
            {
                var o = new MessageVisitBillingFactory(m.Context);
                return o.FindObject(m.MessageUid);
            }
            else
            {
                var msg = new MessageFactory(m.Context);
                return msg.FindObject(m.MessageUid);
            }
        }

        /// <summary>
        /// Returns true when a configured page must be left out. Some rules drop every page for a
        /// message type and subtype whatever the title. Others depend on the title or on the
        /// message's state.
        /// </summary>
        private bool ExcludeTabPageSpecial(Message m, String tabPageTitle)
        {
            // A referral message with no linked referral, or one whose referral key is empty,
            // shows none of its configured pages.
            if (m.MessageTypeUid.Equals(SystemGuid.PatientReferralMessageType))
            {
                if (m.MessagePatientReferralMessage == null || m.MessagePatientReferralMessage.PatientReferralUid == Guid.Empty)
                {
                    return true;
                }
            }

            if (m.MessageTypeUid.Equals(SystemGuid.AuthorizationMessageType))
            {
                if (m.MessageSubTypeUid.Equals(SystemGuid.AuthorizationRequestSubType))
                {
                    // tabPageTitle is the raw configuration title, before the "Details" default
                    // and the title suffix, so the match must be exact.
                    if (m.IsCreated && tabPageTitle == "Authorization Response")
                    {
                        return true;
                    }
                }
            }

            if (m.MessageTypeUid.Equals(SystemGuid.RxRefillMessageType))
            {
                if (m.MessageSubTypeUid.Equals(SystemGuid.MessageRxResponseSubType))
                {
                    // A refill response page stays only while DateCompleted is still DBNull and
                    // the parent message is a refill with accepted prescriptions; either condition
                    // failing drops it.
                    if (!m.IsDBNullValue("DateCompleted") || !(m.MessageRxRefillMessage.Message.ParentMessage.MessageTypeUid == SystemGuid.RxRefillMessageType && m.MessageRxRefillMessage.Message.ParentMessage.MessageRxRefillMessage.HasAcceptedPrescriptions))
                    {
                        return true;
                    }
                }
            }

            // The survey type and the premium survey type below drop pages for the same eight
            // subtypes, so a change to one list must be made to both.
            if (m.MessageTypeUid.Equals(SystemGuid.SurveyMessageType))
            {
                if ((m.MessageSubTypeUid.Equals(SystemGuid.CDSReminderSubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientFamilyHistorySubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientRecallSubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientServiceOrderSubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientWelcomeMessagePracticeDefaultSubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientWelcomeMessageProviderOverrideSubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientEmailNewPatientAccountSubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientEmailNewPortalAccountSubMessageType)))
                {
                    return true;
                }
            }

            if (m.MessageTypeUid.Equals(SystemGuid.SurveyPremiumMessageType))
            {
                if ((m.MessageSubTypeUid.Equals(SystemGuid.CDSReminderSubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientFamilyHistorySubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientRecallSubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientServiceOrderSubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientWelcomeMessagePracticeDefaultSubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientWelcomeMessageProviderOverrideSubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientEmailNewPatientAccountSubMessageType) ||
                    m.MessageSubTypeUid.Equals(SystemGuid.PatientEmailNewPortalAccountSubMessageType)))
                {
                    return true;
                }
            }

            // A ChangeRx response subtype, and below it a prior authorization info response
            // subtype, drop every configured page.
            if (m.MessageTypeUid.Equals(SystemGuid.ChangeRxMessageType))
            {
                if (m.MessageSubTypeUid.Equals(SystemGuid.ElectronicRxChangeResponseMessageSubType))
                {
                    return true;
                }
            }

            if (m.MessageTypeUid.Equals(SystemGuid.ChangeRxPriorAuthorizationMessageType))
            {
                if (m.MessageSubTypeUid.Equals(SystemGuid.ElectronicPriorAuthorizationInfoResponseMessageSubType))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds a suffix only for refill request subtype messages: the medication count in
        /// brackets, and ": INACTIVE PATIENT" when the patient is inactive. Example: two refill
        /// medications for an active patient give " (2)", and none give " (1)" because the count
        /// starts at 1. All other messages get an empty string.
        /// </summary>
        private String TabPageTitleSpecial(Message m)
        {
            if (m.MessageTypeUid.Equals(SystemGuid.RxRefillMessageType))
            {
                if (m.MessageSubTypeUid.Equals(SystemGuid.MessageRxRequestSubType))
                {
                    Int32 count = 1;

                    if (m.MessageRxRefillMessage != null && m.MessageRxRefillMessage.MessageRxRefillMedicationMessageRxRefill.Count > 0)
                    {
                        count = m.MessageRxRefillMessage.MessageRxRefillMedicationMessageRxRefill.Count;
                    }

                    // Looked up each time this is called, which is once for every page added, by
                    // the message's PersonUid through a formatted filter.
                    var patient = new PatientFactory(m.Context).FindFirst("PersonUid = {0}", m.PersonUid);

                    return " (" + count.ToString() + ")" + (patient.Inactive ? ": INACTIVE PATIENT" : "");
                }
            }

            return "";
        }

        /// <summary>
        /// Wraps a control in a named, titled PrmTabPage. A scrollable page puts the control,
        /// undocked at the origin, inside a fill-docked AutoScroll panel, so the control keeps its
        /// own size and the panel scrolls. A non-scrollable page docks the control to fill the tab.
        /// </summary>
        private PrmTabPage CreateTabPage(PrmDOUserControl c, String sTabPageName, String sTabPageTitle, Boolean bScollable)
        {
            PrmPanel p = null;
            PrmTabPage tp = new PrmTabPage();

            if (bScollable)
            {
                p = new PrmPanel();
                // Layout is suspended on every container before children are added or docked, so
                // no interim layout runs against partly built pages.
                p.SuspendLayout();
            }

            tp.SuspendLayout();
            c.SuspendLayout();

            // The origin matters in the scrollable case, where the control is not docked and its
            // position sets the panel's scroll area.
            c.Location = new System.Drawing.Point(0, 0);

            if (bScollable)
            {
                p.Dock = DockStyle.Fill;
                p.AutoScroll = true;
                p.Controls.Add(c);
            }
            else
            {
                c.Dock = DockStyle.Fill;
            }

            tp.Name = sTabPageName;
            tp.Text = sTabPageTitle;

            if (bScollable)
            {
                tp.Controls.Add(p);
            }
            else
            {
                tp.Controls.Add(c);
            }

            // Layout resumes from the innermost container outward, control, then panel, then tab
            // page, so each container lays out after its contents are settled.
            c.ResumeLayout();

            if (bScollable)
            {
                p.ResumeLayout();
            }

            tp.ResumeLayout();

            return tp;
        }
    }
}
