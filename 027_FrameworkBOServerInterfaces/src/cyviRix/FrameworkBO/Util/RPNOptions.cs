using System;
using System.Collections.Generic;
using System.Xml;
using AppService.Core;

namespace cyviRix.FrameworkBO.Util
{
    public class RPNOptions
    {
        public RPNOptions()
        {
        }

        public RPNOptions(XmlDocument doc)
        {
        }

        public List<Guid> BillingProvidersFilterList { get; set; }
        public Guid MedicationHxFilterUid { get; set; }
        public InitialRPNCategory RPNInitialCategory { get; set; }
        public List<Guid> RenderingProvidersFilterList { get; set; }
        public bool? ShowDisplayPdfVisits { get; set; }
        public bool ShowLabVisits { get; set; }
        public bool ShowPrivateVisits { get; set; }
        public bool ShowRefillVisits { get; set; }
        public bool ShowStruckOutVisits { get; set; }
        public bool UseTerseMode { get; set; }
        public bool VitalsAsMetrics { get; set; }
    }
}
