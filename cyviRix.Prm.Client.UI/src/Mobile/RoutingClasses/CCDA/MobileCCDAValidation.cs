/*
 * Registers a mobile browser route named "ccdaValidation" with the fixed title "CCDA Validation".
 * Its options carry a patient GUID and an attachment GUID.
 */
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.MobileBrowser;
using Newtonsoft.Json;
using System;
using static cyviRix.Prm.Client.UI.Mobile.RoutingClasses.CommonWell.Factories.CommonWellDocumentListFactory;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses.CCDA
{
    [MobileAttribute("ccdaValidation", "CCDA Validation", true)]
    public class MobileCCDAValidation : MobileRoutingBase<MobileCCDAValidation.OptionsDto>
    {
        public override string Title
        {
            get { return "CCDA Validation"; }
        }

        public MobileCCDAValidation()
        {

        }

        /// <summary>
        /// Left empty, so this route registers no bridge event handlers of its own.
        /// </summary>
        protected override void AddBridgeEventListeners()
        {
        }

        public class OptionsDto
        {
            public Guid PatientId { get; set; }

            public Guid AttachmentId { get; set; }
        }
    }
}
