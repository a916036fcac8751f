using System;
using cyviRix.Prm.Client.Interfaces.Dto;

namespace cyviRix.Prm.Client.Interfaces {

    // All user controls will need to inherit this interface so
    // that IntegrationPartnerFields can subscribe to the event,
    // get the event args and if collections is not null, apply
    // a blue border to the named control.

    public interface IIntegrationPartnerWarning {
        // Event raised by the derived control to indicate
        // to the IntegrationPartnerFields object a CPT
        // mapping event.
        event EventHandler<ControlWarningEventArgs> ControlWarningEvent;
    }
}
