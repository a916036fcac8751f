/*
 * Lets a web page edit a care plan and writes the result back into an Attachment. Init creates a
 * MobilePersiviaUtil, and Load hands it the route options as CarePlanData. The page's loadPage
 * event then makes it send the patient name and plan JSON. Saving is a round trip: saveAttachment
 * stores the attachment and fires updateCarePlan, and the page answers with setUpdatedCarePlan.
 * UpdateCarePlan then writes the bytes and sets finishedSaving, which saveAttachment is waiting
 * on.
 */
using System;
using System.Text;
using System.Windows.Forms;
using JsBridge.Interfaces;
using JsBridge.Models;
using Neo;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using Neo.Extensions;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Persivia
{
    [Mobile("persiviaCarePlan", "Persivia Careplan")]

    public class MobilePersiviaCarePlan : MobileRoutingBase<MobilePersiviaUtil.CarePlanDto>
    {
        private Attachment _attachment;
        /// <summary>
        /// Handshake flag between saveAttachment and UpdateCarePlan; LoadPage resets it to false.
        /// </summary>
        private bool finishedSaving = false;
        protected MobilePersiviaUtil mpu;
        public override string Title
        {
            get { return "Persivia Careplan"; }
        }
        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("loadPage", LoadPage);
            Bridge.AddScopedEventListener("setUpdatedCarePlan", UpdateCarePlan);
        }

        private void LoadPage(BridgeEvent data) {
            finishedSaving = false;
            mpu.loadPage();
        }
        /// <summary>
        /// Handles the page's setUpdatedCarePlan reply and relies on saveAttachment having set
        /// _attachment first. After storing the bytes, it checks whether the attachment's group
        /// links to a message that has a user message. If so, it creates an outbound transmission
        /// in the attachment's context, unless one of the same type with Status 0 already exists
        /// for that message.
        /// </summary>
        private void UpdateCarePlan(BridgeEvent data)
        {
            mpu.CarePlanData.CarePlanJson = data.JsonData;

            PersonFactory personFactory = new PersonFactory(_attachment.Context);
            var person = personFactory.FindUnique("PersonUid={0}", mpu.CarePlanData.PatientId);
            string docInString = mpu.CarePlanData.CarePlanJson;
            // Stored as UTF-8, which ControlAttachment_CarePlan reads back; the stored size is the
            // byte count.
            var encoding = System.Text.Encoding.UTF8;
            _attachment.RawAttachment.AttachmentContent = encoding.GetBytes(docInString);
            _attachment.AttachmentContentSize = _attachment.RawAttachment.AttachmentContent.Length;
            if (_attachment.RelAttachmentGroup.MessageAARelAttachmentGroup.Count > 0 && _attachment.RelAttachmentGroup.MessageAARelAttachmentGroup[0].Message.MessageUserMessage.Count>0)
            {
                var factory = new TransmissionOutboundFactory(_attachment.Context);
                TransmissionOutbound obj = factory.FindUnique("TransmissionType={0} AND Status=0 AND ForeignObjectUid={1}",
                    mpu.CarePlanData.TransmissionType, _attachment.RelAttachmentGroup.MessageAARelAttachmentGroup[0].MessageUid);
                if (obj != null)//Already Queued
                {
                    finishedSaving = true;
                    return;
                }
                if (_attachment.RelAttachmentGroup != null)
                {
                    obj = factory.CreateObject();
                    obj.TransmissionType = mpu.CarePlanData.TransmissionType;
                    // The transmission carries the attachment's UID as text, points at the message
                    // and is stamped in UTC. It takes the provider from the user on the first user
                    // message.
                    obj.RawMessage = _attachment.AttachmentUid.ToString();
                    obj.ForeignObjectUid =  _attachment.RelAttachmentGroup.MessageAARelAttachmentGroup[0].MessageUid;
                    obj.LastModifiedDate = DateTime.Now.ToUniversalTime();
                    obj.PatientUid = person.PersonUid;
                    obj.ProviderUid = _attachment.RelAttachmentGroup.MessageAARelAttachmentGroup[0].Message.MessageUserMessage[0].User.PersonUid;
                }
            }
                finishedSaving = true;

        }
        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            bool result = base.Init(hostForm, bridge);
            mpu = new MobilePersiviaUtil(hostForm, bridge);

            return result;
        }
        public void saveAttachment(Attachment attachment) {
            _attachment = attachment;
            Bridge.FireEvent("updateCarePlan", null);

            // Calls Application.DoEvents on each poll, keeping the UI message loop running during
            // the wait. It returns once finishedSaving is true or after 10,000 ms, whichever comes
            // first.
            System.Threading.SpinWait.SpinUntil(() =>
            {
                Application.DoEvents();
                return finishedSaving == true;
            }, 10000);
        }

        public override void Load()
        {
            base.Load();
            mpu.CarePlanData = this.Options;
            mpu.Load();
        }
        public override void Unload()
        {
            // mpu exists only after Init, hence the null check here and in Dispose.
            if (mpu != null) {
                mpu.Unload();
            }
            base.Unload();
        }
        public override void Dispose()
        {
            mpu?.Dispose();
            base.Dispose();
        }
    }
}
