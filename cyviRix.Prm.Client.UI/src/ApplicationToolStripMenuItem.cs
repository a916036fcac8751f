/*
 * Builds context-menu items that share one click handler, each carrying a Guid in its Tag and a
 * fixed Name that the handler uses to choose an action. The parent form and person Guid passed to
 * the constructor are kept for that handler and for the document item's Tag. On a click, every
 * security id set on the item is checked against the parent form, and the action runs only if all
 * of them pass.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Neo.Core;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;

namespace cyviRix.Prm.Client.UI
{
    public class ApplicationToolStripMenuItem
    {
        /// <summary>
        /// Form passed to the access checks and to the actions the handler starts.
        /// </summary>
        private PrmDOForm _parentForm;
        private Guid _personUid;
        public ApplicationToolStripMenuItem(PrmDOForm ParentForm, Guid PersonUid)
        {
            this._parentForm = ParentForm;
            this._personUid = PersonUid;
        }
        public static ToolStripSeparator Separator()
        {
            ToolStripSeparator mcSeparator = new ToolStripSeparator();
            return mcSeparator;
        }
        public PrmToolStripMenuItem GenerateDocuments()
        {
            // Binding the handler here ties the click to this instance, so it later sees this
            // instance's parent form.
            PrmToolStripMenuItem mcGenerateDocuments = new PrmToolStripMenuItem("Generate Document(s)...", new EventHandler(ToolStripMenuItem_Click));
            mcGenerateDocuments.SetSecurityIds(new string[] { "ClinicalInformation", "FNC" });
            mcGenerateDocuments.Name = "mcGenerateDocuments";
            // The person Guid from the constructor is stored in the Tag so the handler can read it
            // without other state.
            mcGenerateDocuments.Tag = this._personUid;
            return mcGenerateDocuments;
        }
        public PrmToolStripMenuItem ProcessMessage(Guid MessageUid, Guid MessageTypeUid)
        {
            PrmToolStripMenuItem mcProcessMessage = new PrmToolStripMenuItem("Process Message...", new EventHandler(ToolStripMenuItem_Click));
            // The message type sets the caption and icon; for example, TCMessageType gives
            // "Process Call..." with image 9. An unmatched type keeps the "Process Message..."
            // caption and sets no ImageIndex.
            if (MessageTypeUid.Equals(SystemGuid.RxMessageType))
            {
                mcProcessMessage.Text = "Process Rx...";
                mcProcessMessage.ImageIndex = 43;
            }
            else if (MessageTypeUid.Equals(SystemGuid.ERxRefillMessageType))
            {
                mcProcessMessage.Text = "Process Electronic Rx Refill...";
                mcProcessMessage.ImageIndex = 43;
            }
            else if (MessageTypeUid.Equals(SystemGuid.RxRefillMessageType))
            {
                mcProcessMessage.Text = "Process Rx Refill...";
                mcProcessMessage.ImageIndex = 43;
            }
            else if (MessageTypeUid.Equals(SystemGuid.TCMessageType))
            {
                mcProcessMessage.Text = "Process Call...";
                mcProcessMessage.ImageIndex = 9;
            }
            else if (MessageTypeUid.Equals(SystemGuid.TaskMessageType))
            {
                mcProcessMessage.Text = "Process Task...";
                mcProcessMessage.ImageIndex = 10;
            }
            else if (MessageTypeUid.Equals(SystemGuid.AAMessageType))
            {
                mcProcessMessage.Text = "Process Attachment Approval...";
                mcProcessMessage.ImageIndex = 20;
            }
            // This Name is the key the click handler switches on, so it must match the case label
            // there.
            mcProcessMessage.Name = "mcUpdateMsg";
            mcProcessMessage.Tag = MessageUid;
            return mcProcessMessage;
        }
        public PrmToolStripMenuItem NewAppointmentFromWL(Guid rwlwldUid)
        {
            PrmToolStripMenuItem mcAppointmentFromWaitingList = new PrmToolStripMenuItem("New Appointment...", new EventHandler(ToolStripMenuItem_Click));
            // The handler reads this id on click and stops unless it passes.
            mcAppointmentFromWaitingList.SetSecurityIds(new string[] { "schedule" });
            mcAppointmentFromWaitingList.Name = "mcAppointmentFromWL";
            mcAppointmentFromWaitingList.ImageIndex = 11;
            mcAppointmentFromWaitingList.Tag = rwlwldUid;
            return mcAppointmentFromWaitingList;
        }
        public PrmToolStripMenuItem DeleteWaitingListDetail(Guid rwlwldUid)
        {
            PrmToolStripMenuItem mcDeleteWaitingListDetail = new PrmToolStripMenuItem("Delete Waiting List Detail", new EventHandler(ToolStripMenuItem_Click));
            mcDeleteWaitingListDetail.SetSecurityIds(new string[] { "schedule" });
            mcDeleteWaitingListDetail.Name = "mcDeleteWaitingListDetail";
            mcDeleteWaitingListDetail.Tag = rwlwldUid;
            return mcDeleteWaitingListDetail;
        }
        public void ToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            PrmToolStripMenuItem mcToolStripMenuItem = (PrmToolStripMenuItem)sender;
            // Items with no security ids, such as the message item, skip the check entirely.
            if (mcToolStripMenuItem.SecurityIds != null && mcToolStripMenuItem.SecurityIds.Length > 0)
            {
                foreach (string mcSecurityId in mcToolStripMenuItem.SecurityIds)
                {
                    // Each id must pass. The document item, for instance, needs both
                    // "ClinicalInformation" and "FNC", and the first refusal returns without
                    // running any action.
                    if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(_parentForm, mcSecurityId) == false)
                    {
                        return;
                    }
                }
            }
            // A Name with no matching case falls through and does nothing.
            switch (mcToolStripMenuItem.Name)
            {
                case "mcUpdateMsg":
                    // Unboxing requires the Tag to be a Guid, as the builder methods set it; any
                    // other Tag type would throw InvalidCastException.
                    Guid messageUid = (Guid)mcToolStripMenuItem.Tag;
                    // The message form is started by its type name string, with the message Guid
                    // as its only argument.
                    PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Messaging.FormMessage", new object[] { messageUid });
                    break;
                case "mcAppointmentFromWL":
                    // Each click gets its own object context, and the using block disposes it once
                    // NewAppointment returns.
                    using (ObjectContext mcDataContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        Guid rwlwldUid = (Guid)mcToolStripMenuItem.Tag;
                        WaitingListUtls.NewAppointment(this._parentForm, mcDataContext, rwlwldUid);
                    }
                    break;
                case "mcGenerateDocuments":
                    // For this item the Tag holds the person Guid from the constructor, not a row
                    // Guid.
                    MainMenu.GenerateDocument(this._parentForm, (Guid)mcToolStripMenuItem.Tag);
                    break;
                case "mcDeleteWaitingListDetail":
                    // A separate context is created for the delete, and it is disposed after
                    // DeleteWL returns.
                    using (ObjectContext mcDataContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        Guid rwlwldUid = (Guid)mcToolStripMenuItem.Tag;
                        WaitingListUtls.DeleteWL(this._parentForm, mcDataContext, rwlwldUid);
                    }
                    break;
            }
        }
    }
}
