using System;
using cyviRix.Prm.Client.UI.Mobile;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses;

namespace cyviRix.Prm.Client.UI.FNC.Controls
{
    /// <summary>
    /// The Evaluation &amp; Management coder page of a visit (ControlEMCoderWeb); the note's save
    /// handshake comes from the visit page base.
    /// </summary>
    [Mobile("emcoder", "EM Coder")]
    public class MobileEMCoder : MobileVisitBase<MobileEMCoder.OptionsDto>
    {
        public override string Title => "EM Coder";

        public class OptionsDto
        {
            public bool IsReadonly { get; set; }
            public Guid PatientId { get; set; }
            public Guid VisitId { get; set; }
        }
    }
}
