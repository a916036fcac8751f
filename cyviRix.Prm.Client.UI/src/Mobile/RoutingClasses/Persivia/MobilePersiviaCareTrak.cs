/*
 * Registers a CareTrak route whose options carry a visit UID and a desktop flag. It listens for
 * the page's accepted-code and reject-code events, and in Init creates a MobilePersiviaUtil bound
 * to the host form and bridge, as the care plan route does.
 */
using System;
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
    [Mobile("prm-persivia-caretrak", "Prm Persivia CareTrak")]

    class MobilePersiviaCareTrak : MobileRoutingBase<MobilePersiviaCareTrak.OptionsDto>
    {
        protected MobilePersiviaUtil mpu;
        public override string Title
        {
            get { return "Persivia CareTrak"; }
        }
        public class OptionsDto
        {
            public Guid VisitUid { get; set; }
            public bool IsPrmDesktop { get; set; }
        }
        protected override void AddBridgeEventListeners()
        {
            Bridge.AddScopedEventListener("prm-persivia-caretrak-accepted-code", acceptCode);
            Bridge.AddScopedEventListener("prm-persivia-caretrak-reject-code", rejectCode);
        }

        public override bool Init(IPrmForm hostForm, IJsBridgeScopedContext bridge)
        {
            bool result = base.Init(hostForm, bridge);
            // base.Init runs before the helper is built, and its result is returned unchanged.
            mpu = new MobilePersiviaUtil(hostForm, bridge);

            return result;
        }

        private void acceptCode(BridgeEvent data) {
            return;
        }
        private void rejectCode(BridgeEvent data) {
            return;
        }
    }
}
