/*
 * Handles the patient dashboard web view's events: editing outstanding orders, closing the
 * dashboard, tracking record locks, changing the current user's AR batch and visit, opening
 * attachments, and reading or writing the current user's XML settings. Setup must run before
 * events arrive, because it creates the lock list and lock repository used by RegisterLock and
 * Dispose. It also stores the optional patient toolbar. Lock ids reported by the web view are
 * collected and released together on Dispose. Replies go back through
 * _bridgeEventManager.FireEvent on this listener's _id.
 */
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.FrameworkBO.WebServices.RestClients.Dralano;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.GraphicNote;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using JR.Utils.GUI.Forms;
using Newtonsoft.Json.Linq;
using JsBridge.Models;
using JsBridge;
using System.Xml;
using Newtonsoft.Json;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners
{
    [BridgeEventListenerType("patient-dashboard")]
    public class PatientDashboardBridgeEventListener : BridgeEventListenerBase
    {
        /// <summary>
        /// Ids reported through "registerLock". Each one is released with PutGroupUnlock when the
        /// listener is disposed. The list is null before Setup and after Dispose.
        /// </summary>
        private List<Guid> _locks;
        private LockRestRepository _lockRestRepository;
        private ShellAttachment _shell;
        private ObjectContext _context;
        private PatientToolStrip _addPatientToolStrip;
        public override string ListenerType => BridgeEventListenerTypeAttribute.GetListenerType<PatientDashboardBridgeEventListener>();

        /// <summary>
        /// An overload taking this listener's own SetupDto. It keeps AddPatientToolStrip, which the
        /// generic setup DTO does not carry, then runs the base setup and prepares lock tracking.
        /// </summary>
        public void Setup(IBridgeEventManager bridgeEventManager, SetupDto dto)
        {
            _addPatientToolStrip = dto.AddPatientToolStrip;
            base.Setup(bridgeEventManager, dto);
            _lockRestRepository = new LockRestRepository(ClientRuntimeContext.CurrentRuntimeContext);
            _locks = new List<Guid>();
        }

        /// <summary>
        /// AddPatientToolStrip is not set here, so a DTO built only by this method leaves it null,
        /// and visit changes are then ignored.
        /// </summary>
        public override IBridgeEventListenerSetupDto CreateSetupDto(IBridgeEventListenerSetupDto baseDto = null)
        {
            var dto = new SetupDto();
            if (baseDto is not null)
            {
                dto.Id = baseDto.Id;
                dto.HostForm = baseDto.HostForm;
            }

            return dto;
        }

        /// <summary>
        /// Unlocks every collected lock id, then clears the list so a second Dispose releases
        /// nothing again. If Setup never ran, _locks is null and no unlock calls are made.
        /// </summary>
        public override void Dispose()
        {
            _locks?.ForEach(lockId =>
            {
                _lockRestRepository.PutGroupUnlock(lockId);
            });
            _locks = null;
            base.Dispose();
        }

        protected override void ApplyBridgeEvents(Action<string, string, Action<BridgeEvent>> callback)
        {
            callback(_id, "editOutstandingOrder", EditOutstandingOrder);
            callback(_id, "closePatientDashboard", ClosePatientDashboard);
            callback(_id, "registerLock", RegisterLock);
            callback(_id, "updateBatch", UpdateBatch);
            callback(_id, "openAttachment", OpenAttachment);
            callback(_id, "visitIdChangedFND", UpdateVisitId);
            callback(_id, "userSettingRequest", GetUserSetting);
            callback(_id, "userSettingSet", SetUserSetting);
            callback(_id, "getPredefinedUserSetting", GetPredefinedUserSetting);
        }

        private void EditOutstandingOrder(BridgeEvent data)
        {
            // The dashboard is asked to reload its outstanding orders only when the edit reports
            // true. The order id comes from the payload's OrderUid.
            if (ControlOutstandingOrder.EditOutstandingOrder(_hostForm as PrmForm, data.Data["OrderUid"].ToObject<Guid>()))
            {
                _bridgeEventManager.FireEvent(_id, "reload-dashboard-data", new {Type="outstanding-orders"});
            }
        }

        /// <summary>
        /// A non-empty Message is shown as a warning before the host form is closed; with no
        /// message, the form closes straight away.
        /// </summary>
        private void ClosePatientDashboard(BridgeEvent data)
        {
            string message = data.Data.Value<string>("Message");
            if (!string.IsNullOrEmpty(message))
            {
                ShowMessage(message, "Patient Dashboard");

            }

            PrmForm form = _hostForm as PrmForm;
            form.Close();
        }

        /// <summary>
        /// Owns the box to the host form when that form is a PrmForm; otherwise the box has no
        /// owner.
        /// </summary>
        private void ShowMessage(string message, string caption)
        {
            PrmForm prmForm = _hostForm as PrmForm;
            if (prmForm != null)
            {
                FlexibleMessageBox.Show(prmForm, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                FlexibleMessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// A payload without attachmentId is ignored. The attachment is looked up by that id in a
        /// new default object context, and _shell holds the shell for the most recently opened
        /// attachment, replacing any earlier one.
        /// </summary>
        private void OpenAttachment(BridgeEvent obj)
        {
            var isAttachmentIdPresent = obj.Data.TryGetValue("attachmentId", out var value);
            if (!isAttachmentIdPresent) return;

            var attachmentId = value.Value<string>();

            var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
            _context = context;
            var attachment =
                    new AttachmentFactory(context).FindObject(new object[] { attachmentId });

            // WatchForChanges makes the shell raise AttachmentChanged, which saves the changes
            // back through the object context created for that attachment.
            _shell = new ShellAttachment(false) { Attachment = attachment, WatchForChanges = true };
            // The lambda captures the local context, so each shell saves through the context it
            // was opened with, even after later calls replace _context.
            _shell.AttachmentChanged += (sender, e) => context.SaveChanges();
            _shell.OpenAttachment();
        }

        /// <summary>
        /// InstanceId values that are missing or are not GUIDs are dropped without error.
        /// </summary>
        private void RegisterLock(BridgeEvent data)
        {
            if (Guid.TryParse(data.Data.Value<string>("InstanceId"), out var lockId))
            {
                _locks.Add(lockId);
            }
        }

        /// <summary>
        /// Guid.Parse throws when ARBatchId is missing or not a GUID, so a bad payload leaves the
        /// current AR batch unchanged.
        /// </summary>
        private void UpdateBatch(BridgeEvent data)
        {
            var updatedARBatchId = data.Data.Value<string>("ARBatchId");
            var id = Guid.Parse(updatedARBatchId);
            PrmApplication.ApplicationContext.CurrentUser.SetARBatch(id);
        }

        /// <summary>
        /// Ignored when no patient toolbar was supplied in the setup DTO or when InstanceId is not
        /// a valid GUID.
        /// </summary>
        private void UpdateVisitId(BridgeEvent data)
        {
            if (_addPatientToolStrip is not null)
            {
                var guidString = data.Data.Value<string>("InstanceId");
                if (Guid.TryParse(guidString, out var guidValue))
                    _addPatientToolStrip.SetVisit(guidValue);
            }
        }

        /// <summary>
        /// Replies on "userSettingListener" with the named attribute of the element at prmPath, or
        /// an empty string when the element has no such attribute. The reply carries only the
        /// value, not the path or the attribute name.
        /// </summary>
        private void GetUserSetting(BridgeEvent data)
        {
            string prmPath = data.Data["prmPath"].ToString();
            string attribute = data.Data["attribute"].ToString();
            XmlElement xmlElement = PrmApplication.ApplicationContext.CurrentUser.GetElement(prmPath, false);
            string value = xmlElement.HasAttribute(attribute) ? xmlElement.GetAttribute(attribute) : "";

            _bridgeEventManager.FireEvent(_id, "userSettingListener", value);
        }

        /// <summary>
        /// Creates the attribute when the element lacks it, then overwrites its value with the
        /// payload's text and acknowledges with true on "userSettingSet".
        /// </summary>
        private void SetUserSetting(BridgeEvent data)
        {
            string prmPath = data.Data["prmPath"].ToString();
            string attribute = data.Data["attribute"].ToString();
            string value = data.Data["value"].ToString();
            XmlElement xmlElement = PrmApplication.ApplicationContext.CurrentUser.GetElement(prmPath, false);
            XmlAttribute xmlAttribute = xmlElement.Attributes[attribute];
            if (xmlAttribute == null)
            {
                xmlAttribute = xmlElement.OwnerDocument.CreateAttribute(attribute);
                xmlElement.Attributes.Append(xmlAttribute);
            }

            xmlAttribute.Value = value;
            _bridgeEventManager.FireEvent(_id, "userSettingSet", true);
        }

        /// <summary>
        /// Only the name "preselectedDpnGroupUid" is answered; any other name gets no reply.
        /// </summary>
        private void GetPredefinedUserSetting(BridgeEvent data)
        {
            string name = data.Data["name"].ToString();
            if (name == "preselectedDpnGroupUid")
            {
                string type = data.Data["type"].ToString();
                string procedureUid = data.Data["procedureUid"].ToString();
                // type is placed in the XPath as an element name, and procedureUid inside a quoted
                // predicate, so both are checked first. A failed check returns without a reply.
                if (!IsElementName(type) || !Guid.TryParse(procedureUid, out _))
                {
                    return;
                }
                // Example: type "Exam" and a valid GUID g give
                // //CurrentUser/Settings/DynamicProcedureNote/Exam/Procedure[@ProcedureUid='g'].
                string prmPath = "//CurrentUser/Settings/DynamicProcedureNote/" + type + "/Procedure[@ProcedureUid='" + procedureUid + "']";
                XmlElement xmlElement = PrmApplication.ApplicationContext.CurrentUser.GetElement(prmPath, false);
                // Each missing attribute becomes an empty string in the reply, so the web view
                // always receives both DpnGroup and UserDefinedTemplate.
                string value = xmlElement.HasAttribute("PreSelectedDpnGroupUid") ? xmlElement.GetAttribute("PreSelectedDpnGroupUid") : "";
                string value2 = xmlElement.HasAttribute("PreSelectedUserDefinedTemplateUid") ? xmlElement.GetAttribute("PreSelectedUserDefinedTemplateUid") : "";
                _bridgeEventManager.FireEvent(_id, "predefinedUserSettingListener", new { DpnGroup= value, UserDefinedTemplate= value2 });
            }
        }

        /// <summary>
        /// True only for a valid XML NCName. "Exam" passes, while "1Exam", "a:b" and null fail:
        /// null by ArgumentNullException, the others by XmlException.
        /// </summary>
        private static bool IsElementName(string name)
        {
            try
            {
                XmlConvert.VerifyNCName(name);
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
            catch (ArgumentNullException)
            {
                return false;
            }
        }

        public class SetupDto : SetupDtoBase
        {
            /// <summary>
            /// Toolbar told about visit changes. It may be null, in which case "visitIdChangedFND"
            /// is ignored.
            /// </summary>
            public PatientToolStrip AddPatientToolStrip { get; set; }
        }
    }
}
